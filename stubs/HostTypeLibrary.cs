/*
 * Stand-in for the capture station's (the host's) type library: the interfaces that the COM interop
 * declarations of 007 name but that live in the host's own library, which is not on this machine.
 * Nothing calls a member of them, so they are declared without members, only so that 007 builds.
 */
namespace TORLATIX.FlexiCapture
{
    public interface IActionResult { }
    public interface IAssemblingErrors { }
    public interface IBatch { }
    public interface IBatchItem { }
    public interface ICharactersParams { }
    public interface IEditablePictureObject { }
    public interface IExportImageSavingOptions { }
    public interface IExportPicture { }
    public interface IField { }
    public interface IFieldRegion { }
    public interface IProperties { }
    public interface IRect { }
    public interface IRects { }
    public interface IRuleErrors { }
    public interface IScriptDefinitionContext { }
    public interface ISectionDefinitionInfoArray { }
}
