/*
 * Applies a parsed Connection to the inherited connector: it picks one of three credential setups
 * from the authentication mode, then either clears the proxy or sets it as host:port with explicit
 * or default credentials.
 */
using SPConnectorLib;

namespace ExportConnectorSharePoint
{
	class SPConnectorWrapper : Connector
	{
		public void SetConnection(Connection settings)
		{
			switch (settings.Authentication)
			{
				case Authentication.Default:
					SetServerInfoWithDefaultCredentials(settings.ServerUrl);
					break;

				case Authentication.Custom:
					SetServerInfo(settings.ServerUrl, settings.UserName, settings.UserPassword, settings.UserDomain);
					break;

				case Authentication.SharePointOnline:
					SetSpOnlineServerInfo(settings.ServerUrl, settings.UserName, settings.UserPassword);
					break;

				default:
					// Any other authentication value throws before the proxy settings are applied.
					throw new System.InvalidOperationException();
			}

			if (!settings.UseProxy)
			{
				ResetProxy();
			}
			else
			{
				// Example: ProxyName "proxy" and ProxyPort 8080 give "proxy:8080".
				string proxyAddress = settings.ProxyName + ":" + settings.ProxyPort.ToString();
				if (settings.UseProxyCredentials)
				{
					SetProxy(proxyAddress, settings.ProxyLogin, settings.ProxyPassword, "");
				}
				else
				{
					SetProxyWithDefaultCredentials(proxyAddress);
				}
			}
		}
	}
}
