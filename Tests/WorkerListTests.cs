/*
 * Checks the worker management module from its toolbar item to its search, with doubles for the
 * shell and the view. The test initializes the modules and registers the view double. It then runs
 * the command that the module gave the shell and inspects the view that lands in MainRegion and
 * that view's search results.
 */
using System.Linq;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using RentAWorker.Management.Infrastructure;
using Services;
using Unity;
using WorkerManagement;
using WorkerManagement.WorkerList;
using Xunit;

namespace Tests
{
    public class WorkerListTests
    {
        class ShellDouble : IExtendableShell
        {
            /// <summary>
            /// Holds only the last toolbar item added; a later AddToolBarItem call overwrites these
            /// fields.
            /// </summary>
            public string Text;
            public ICommand Command;

            public void AddToolBarItem(object owner, string text, object image, ICommand command)
            {
                Text = text;
                Command = command;
            }
        }

        class WorkerListViewDouble : IWorkerListView
        {
            public IWorkerListPresentationModel Model { get; set; }
        }

        [Fact]
        public void ToolBarItemShowsTheWorkerListAndSearchListsTheWorkersOfALocation()
        {
            RegionManager regionManager = new RegionManager();
            regionManager.Regions.Add(new Region("MainRegion"));
            ShellDouble shell = new ShellDouble();
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IRegionManager>(regionManager);
            container.RegisterInstance<IExtendableShell>(shell);
            new ServicesModule(container).Initialize();
            new WorkerManagementModule(container).Initialize();
            // Registered after Initialize, so this double replaces any mapping the module made for
            // the view interface.
            container.RegisterType<IWorkerListView, WorkerListViewDouble>();

            Assert.Equal("Worker List", shell.Text);
            // Running the toolbar command must put the list view into MainRegion as its only view
            // and make it active.
            shell.Command.Execute(null);

            IRegion mainRegion = regionManager.Regions["MainRegion"];
            IWorkerListView view = (IWorkerListView)Assert.Single(mainRegion.Views);
            Assert.Same(view, mainRegion.ActiveView);
            WorkerListPresentationModel model = (WorkerListPresentationModel)view.Model;
            Assert.Equal("Worker List", model.HeaderInfo);

            // Searching "Wien" lists three workers in this order, each joined as name, SSNo and
            // location.
            model.SearchCommand.Execute("Wien");
            Assert.Equal(new[] { "Lukas Hofer 1234 Wien", "Stefan Wagner 1235 Wien", "Peter Huber 1236 Wien" },
                model.WorkerList.Select(w => w.Name + " " + w.SSNo + " " + w.Location.LocationName));

            // An empty search string yields three Innsbruck workers, so it does not list every
            // worker, since the Wien workers are missing.
            model.SearchCommand.Execute("");
            Assert.Equal(new[] { "Innsbruck", "Innsbruck", "Innsbruck" }, model.WorkerList.Select(w => w.Location.LocationName));
        }
    }
}
