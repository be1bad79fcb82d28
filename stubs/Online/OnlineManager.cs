// Stand-in for the IDE's online manager (PELTELOR.ElreVia SDK).
namespace PELTELOR.ElreVia.Core.Online { public interface IOnlineManager { } }
namespace PELTELOR.ElreVia.Online { public interface IOnlineManager : Core.Online.IOnlineManager { } }
