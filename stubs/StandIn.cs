// Stand-in for the IDE's start-up (PELTELOR.ElreVia SDK): registers the stand-in services with the
// component model, as the IDE does before it loads a plug-in.
using PELTELOR.ElreVia.Core.Messages;

namespace PELTELOR.ElreVia.ComponentModel
{
    public static class StandIn
    {
        static bool started;

        public static MessageBoxService MessageService { get; } = new MessageBoxService();
        public static MessageStorage MessageStorage { get; } = new MessageStorage();

        public static void Start()
        {
            if (started)
                return;
            started = true;
            ComponentContainer c = ComponentContainer.Instance;
            c.Register(MessageService, typeof(IMessageServiceWithKeys));
            c.Register(MessageStorage, typeof(IMessageStorage));
        }
    }
}
