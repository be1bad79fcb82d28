/*
 * Exposes the host services this editor needs through static properties of APEnvironment, all
 * backed by a single DependencyBag. The bag is built on the first access to any property. Its
 * constructor asks the component model to fill its attributed provider properties. Each accessor
 * then reads the matching provider's Value, the frame form proxy's FrameForm, or, for Create, the
 * any-instance provider. Services are therefore looked up when a property is first read, not when
 * the type loads.
 */
using System;
using PELTELOR.ElreVia.Core.ComponentModel;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.DeviceObject;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Views;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.Core.LanguageModel;
using PELTELOR.ElreVia.Core.Online;
using PELTELOR.ElreVia.Core.TargetSettings;



using PELTELOR.ElreVia.Core.Settings;




using PELTELOR.ElreVia.Core.SourceDownload;

namespace PELTELOR.ElreVia.DeviceEditorIOLink
{
	static class APEnvironment
	{
		/// <summary>
		/// Lazy&lt;T&gt; built from a factory alone uses thread-safe execution and publication, so
		/// concurrent first accesses still construct only one bag and inject it once.
		/// </summary>
		static Lazy<DependencyBag> s_bag = new Lazy<DependencyBag>(() => new DependencyBag());
		public static IMessageServiceWithKeys MessageService { get { return s_bag.Value.MessageServiceProvider.Value; } }
		public static IWinFormWrapper FrameForm { get { return s_bag.Value.FrameFormProxy.FrameForm; } }
		public static IOnlineManager OnlineMgr { get { return s_bag.Value.OnlineMgrProvider.Value; } }
		public static IDeviceManager DeviceMgr { get { return s_bag.Value.DeviceMgrProvider.Value; } }
		public static IObjectManager8 ObjectMgr { get { return s_bag.Value.ObjectMgrProvider.Value; } }
		public static IMessageStorage MessageStorage { get { return s_bag.Value.MessageStorageProvider.Value; } }
		public static IEngine Engine { get { return s_bag.Value.EngineProvider.Value; } }
		public static ILanguageModelManager6 LanguageModelMgr { get { return s_bag.Value.LanguageModelMgrProvider.Value; } }
		public static ITargetSettingsManager TargetSettingsMgr { get { return s_bag.Value.TargetSettingsMgrProvider.Value; } }
		/// <summary>
		/// Returns an instance for the given type guid as a plain object, so callers must cast it
		/// to the interface they expect.
		/// </summary>
		public static object Create(Guid typeGuid) { return s_bag.Value.AnyProvider.Create(typeGuid); }
	}
	class DependencyBag : IDependencyInjectable
	{
		public DependencyBag()
		{
			// Passing the runtime type lets the injector find the attributed properties below and
			// set them through their private setters; nothing else in this class assigns them.
			ComponentModel.ComponentModel.Singleton.InjectDependencies(this, this.GetType());
			
		}
		/// <summary>
		/// Required by IDependencyInjectable; nothing here needs to run after injection.
		/// </summary>
		public void InjectionComplete()
		{
		}
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<Online.IOnlineManager> OnlineMgrProvider { get; private set; }
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<DeviceObject.IDeviceManager> DeviceMgrProvider { get; private set; }
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<Objects.IObjectManager8> ObjectMgrProvider { get; private set; }
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<IMessageStorage> MessageStorageProvider { get; private set; }
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<IEngine> EngineProvider { get; private set; }
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<IMessageServiceWithKeys> MessageServiceProvider { get; private set; }
		[InjectFrameForm]
		public IWinFormWrapperProxy FrameFormProxy { get; private set; }
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<LanguageModel.ILanguageModelManager6> LanguageModelMgrProvider { get; private set; }
		[InjectSingleInstance(Shared = true)]
		public ISharedSingleInstanceProvider<TargetSettings.ITargetSettingsManager> TargetSettingsMgrProvider { get; private set; }
		[InjectAnyInstance]
		public IAnyInstanceProvider<Object> AnyProvider { get; private set; }
	}
}
