/*
 * Lets the user pick a folder below a root address by browsing a tree that fills itself on demand.
 * The tree stays one level ahead: the constructor loads the root's subfolders, and each expansion
 * loads the subfolders of the node's children so they show expand marks. Folder lists come from
 * the connector once per path and are then cached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SPConnectorLib;

namespace ExportConnectorSharePoint
{
    internal partial class BrowseFolderDialog : Form
    {

        public static string ShowDialog(Connector connector, string root, string folder)
        {
            try
            {
                using (var b = new BrowseFolderDialog(connector, root))
                    if (b.ShowDialog() == DialogResult.OK)
                    {
                        // Returns the chosen node's path with a trailing slash; with no node selected
                        // this is an empty string.
                        return b.chosenPath;
                    }
            }
            catch (Exception exc)
            {
                // Any exception reaching here, including a failed first folder load in the
                // constructor, is shown, and the previous folder is kept.
                MessageBox.Show(exc.Message);
            }
            return folder;
        }

        readonly Connector spConnector;

        /// <summary>
        /// Maps a path built by makeFullPath to its subfolder names. A folder with no subfolders is
        /// checked again each time its parent expands, and this cache stops the connector call from
        /// repeating.
        /// </summary>
        readonly Dictionary<string, string[]> folderNamesCache = new Dictionary<string, string[]>();

        private BrowseFolderDialog(Connector connector, string url)
        {
            InitializeComponent();
            ShowIcon = false;

            spConnector = connector;

            MainTreeView.Nodes.Add(url);
            addChildNodes(MainTreeView.Nodes[0]);
        }

        private void addChildNodes(TreeNode node)
        {
            string fullPath = makeFullPath(node);
            string[] folderNames;
            if (!folderNamesCache.TryGetValue(fullPath, out folderNames))
            {
                var folderList = spConnector.GetFSObjects(fullPath, FSObjectType.FSObjTypeFolder, "", false);
                folderNames = new string[folderList.Count()];
                for (int i = 0; i < folderList.Count(); i++)
                {
                    folderNames[i] = PathTools.LeafPart(folderList.Item(i).Url());
                }
                folderNamesCache.Add(fullPath, folderNames);
            }
            foreach (string folderName in folderNames)
            {
                node.Nodes.Add(folderName);
            }
        }

        private static string makeFullPath(TreeNode node)
        {
            string path = "";
            while (node != null)
            {
                // Walks up to the root, prepending each node's text, so root "R" with children "A"
                // then "B" gives "R/A/B/".
                path = node.Text + "/" + path;
                node = node.Parent;
            }
            return path;
        }

        private void MainTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            foreach (TreeNode node in e.Node.Nodes)
            {
                // Nodes that already have children are skipped, so those children are not added
                // twice.
                if (node.Nodes.Count == 0)
                {
                    addChildNodes(node);
                }
            }
        }

        /// <summary>
        /// Taken when OK is pressed: a closed window's tree may no longer tell its selected node.
        /// </summary>
        string chosenPath;

        private void OkButton_Click(object sender, EventArgs e)
        {
            chosenPath = makeFullPath(MainTreeView.SelectedNode);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
    }
}
