using System.Windows;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using RentAWorker.Management.Infrastructure;
using Unity;

namespace Shell
{
    public partial class App : Application
    {
        /// <summary>
        /// Creates the container and the region manager, registers the shell, initializes the modules and shows
        /// the shell. WebServicesModule follows ServicesModule, so that its WCF customer clients replace the
        /// in-process customer services.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            IUnityContainer container = new UnityContainer();
            RegionManager regionManager = new RegionManager();
            ShellWindow shell = new ShellWindow();
            RegionHost.SetRegionManager(shell, regionManager);
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterInstance<IExtendableShell>(shell);

            container.Resolve<Services.ServicesModule>().Initialize();
            container.Resolve<WebServices.WebServicesModule>().Initialize();
            container.Resolve<WorkerManagement.WorkerManagementModule>().Initialize();
            container.Resolve<RentManagement.RentManagementModule>().Initialize();
            shell.Show();
        }
    }
}
