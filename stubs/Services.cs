// Stand-in for the IDE's service interfaces (PELTELOR.ElreVia SDK) that the plug-in's
// DependencyBag asks the component model for.
namespace PELTELOR.ElreVia.Core
{
    public interface IWinFormWrapper { System.Windows.Forms.Cursor Cursor { get; set; } }
    public interface IEngine { }
}
namespace PELTELOR.ElreVia.Core.Objects { public interface IObjectManager8 { } }
namespace PELTELOR.ElreVia.Objects { public interface IObjectManager8 : Core.Objects.IObjectManager8 { } }
namespace PELTELOR.ElreVia.Core.LanguageModel { public interface ILanguageModelManager6 { } }
namespace PELTELOR.ElreVia.LanguageModel { public interface ILanguageModelManager6 : Core.LanguageModel.ILanguageModelManager6 { } }
namespace PELTELOR.ElreVia.Core.TargetSettings { public interface ITargetSettingsManager { } }
namespace PELTELOR.ElreVia.TargetSettings { public interface ITargetSettingsManager : Core.TargetSettings.ITargetSettingsManager { } }
namespace PELTELOR.ElreVia.DeviceObject { public interface IDeviceManager { } }
namespace PELTELOR.ElreVia.Core.Views { internal class Anchor { } }
namespace PELTELOR.ElreVia.Core.Settings { internal class Anchor { } }
namespace PELTELOR.ElreVia.Core.SourceDownload { internal class Anchor { } }
namespace PELTELOR.ElreVia.Utilities { internal class Anchor { } }
