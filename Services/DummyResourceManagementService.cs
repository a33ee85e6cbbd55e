/*
 * Serves resource lookups from objects created in memory on each call. GetResourcesByLocation
 * builds three workers and two machines that all share one location object named after the
 * caller's location, then optionally narrows the list by resource type. GetResource builds a
 * worker from the id, and SubmitResource returns the same object it was given.
 */
using System.Collections.Generic;
using System.Linq;
using Business = RentAWorker.Business;
using Desktop = RentAWorker.Desktop;

namespace Services
{
    public class DummyResourceManagementService : Business.Interfaces.IManageResourceService
    {
       
        public Desktop.Entities.RentResource GetResource(int id)
        {
            Desktop.Entities.Worker worker = new Desktop.Entities.Worker();
            worker.Location = new Desktop.Entities.Location { LocationName = "Innsbruck" };           
            // The name embeds the id, so id 3 gives "Worker 3". The location and SSNo stay the
            // same whatever the id is.
            worker.Name = "Worker " + id.ToString();
            worker.SSNo = "1234";
            return worker;
        }

        public Desktop.Entities.RentResource[] GetResourcesByLocation(string location, Business.Interfaces.ResourceType? resType)
        {
            // A null or empty location falls back to "Innsbruck", so every returned resource has a
            // location name.
            if (string.IsNullOrEmpty(location)) { location = "Innsbruck"; }
            // All five resources share this one Location instance, so renaming it through one
            // resource renames it for all of them.
            Desktop.Entities.Location loc = new Desktop.Entities.Location { LocationName = location };

            List<Desktop.Entities.RentResource> resourceList = new List<Desktop.Entities.RentResource>();

            resourceList.Add(new Desktop.Entities.Worker 
            { 
                Location = loc, 
                Name = "Lukas Hofer",
                SSNo = "1234",
            }
            );

            resourceList.Add(new Desktop.Entities.Worker 
            { 
                Location = loc, 
                Name = "Stefan Wagner",
                SSNo = "1235", 
            }
            );

            resourceList.Add(new Desktop.Entities.Worker 
            { 
                Location = loc, 
                Name = "Peter Huber", 
                SSNo = "1236", 
            }
            );

            resourceList.Add(new Desktop.Entities.Machine 
            {
                Location = loc,
                MachineType = new Desktop.Entities.MachineType { MachineTypeName = "Hammer" },
                Name = "Mein toller Hammer",
                SerialNo = "12345",
                Status = "In Ordnung",
            });

            resourceList.Add(new Desktop.Entities.Machine
            {
                Location = loc,
                MachineType = new Desktop.Entities.MachineType { MachineTypeName = "Bagger" },
                Name = "Mein toller Bagger",
                SerialNo = "12346",
                Status = "In Ordnung",
            });

            // A null type skips filtering and returns all five resources in insertion order: the
            // three workers first, then the two machines.
            if (resType != null)
            {
                // Machine keeps the two machines and Worker keeps the three workers, filtered by
                // runtime type. Any other enum value breaks out of the switch and falls through to
                // the full list.
                switch (resType)
                {
                    case Business.Interfaces.ResourceType.Machine:
                        return (from p in resourceList
                                where p is Desktop.Entities.Machine
                                select p).ToArray();
                    case Business.Interfaces.ResourceType.Worker:
                        return (from p in resourceList
                                where p is Desktop.Entities.Worker
                                select p).ToArray();
                    default: break;
                }
            }
            return resourceList.ToArray();
        }

        public Desktop.Entities.RentResource SubmitResource(Desktop.Entities.RentResource resourceToCreate)
        {
            // The argument itself is returned, so the caller gets back the same reference it
            // passed in.
            return resourceToCreate;
        }

        public void UpdateResource(Desktop.Entities.RentResource resourceToUpdate)
        {
        }

        public void DeleteResource(int id)
        {
        }
    }
}
