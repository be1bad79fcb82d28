// Stand-in for the IDE's start-up (PELTELOR.ElreVia SDK): registers the stand-in services with the
// component model, as the IDE does before it loads a plug-in.
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.DeviceObject;

namespace PELTELOR.ElreVia.ComponentModel
{
    public static class StandIn
    {
        static bool started;

        public static MessageBoxService MessageService { get; } = new MessageBoxService();
        public static MessageStorage MessageStorage { get; } = new MessageStorage();
        public static Engine Engine { get; } = new Engine();
        public static ObjectManager ObjectManager { get; } = new ObjectManager();
        public static DeviceManager DeviceManager { get; } = new DeviceManager(ObjectManager);
        public static LanguageModelManager LanguageModel { get; } = new LanguageModelManager();
        public static TargetSettingsManager TargetSettings { get; } = new TargetSettingsManager();
        public static FrameFormWrapper FrameForm { get; } = new FrameFormWrapper();

        public static void Start()
        {
            if (started)
                return;
            started = true;
            ComponentContainer c = ComponentContainer.Instance;
            c.Register(MessageService, typeof(IMessageServiceWithKeys));
            c.Register(MessageStorage, typeof(IMessageStorage));
            c.Register(Engine, typeof(IEngine));
            c.Register(ObjectManager, typeof(PELTELOR.ElreVia.Objects.IObjectManager8));
            c.Register(DeviceManager, typeof(IDeviceManager));
            c.Register(LanguageModel, typeof(PELTELOR.ElreVia.LanguageModel.ILanguageModelManager6));
            c.Register(TargetSettings, typeof(PELTELOR.ElreVia.TargetSettings.ITargetSettingsManager));
            c.FrameForm = FrameForm;
        }
    }
}
