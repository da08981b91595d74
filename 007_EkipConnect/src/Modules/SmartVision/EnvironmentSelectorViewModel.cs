/*
 * Builds the list of environment tiles a user can pick from, with the choice of tiles and their
 * display size depending on the current role. The constructor fills every property once from
 * RoleManager.Role, so a later role change is not reflected in an existing instance. Each
 * EnvironmentTile carries a tenant, a display name and an EkipEnvironment value, and
 * EnvironmentTileCollection is a plain list of them. In the Develop role the tiles are numbered
 * per tenant and shown smaller with group text enabled.
 */
using EkipConnect.Models;
using EkipConnect.Helpers;
using EkipConnect.Services.Profiling;
using System.Drawing;

namespace EkipConnect.Modules.SmartVision
{
    public class EnvironmentSelectorViewModel : ViewModelBase
    {
        public EnvironmentSelectorViewModel() {
            initViewModel();
        }

        /// <summary>
        /// Assigned only by initViewModel, so it is never null after construction; the list itself
        /// stays mutable to callers.
        /// </summary>
        public EnvironmentTileCollection TileCollection { get; private set; }
        /// <summary>
        /// Not set anywhere here, so it starts at 0, which is the first tile in either branch.
        /// </summary>
        public int SelectedIndex { get; set; }

        /// <summary>
        /// Chosen from the role together with the tile set, so the smaller size always goes with
        /// the seven-tile Develop list.
        /// </summary>
        public Size TileSize { get; private set; }
        public bool ShowGroupText { get; private set; }


        void initViewModel() {

            // add just "Global Production" and "China Production" when roles is not "Develop"
            if (RoleManager.Role != RoleType.Develop) {
                // Both tiles get TileIndex 0 because each is the only tile of its tenant.
                TileCollection = new EnvironmentTileCollection {
                    new EnvironmentTile { 
                        Tenant = "Global", 
                        Name = "GLOBAL", 
                        Description = "Production environment",  
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.Globe-96.png"),
                        Environment = EkipEnvironment.GlobalProduction,
                        TileIndex = 0
                    },
                    new EnvironmentTile {
                        Tenant = "China",
                        Name = "CHINA", 
                        Description = "Production environment",
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.China-96.png"),
                        Environment = EkipEnvironment.ChinaProduction,
                        TileIndex = 0
                    }
                };
            } else {
                // TileIndex counts within a tenant, not across the whole list: the Global tiles
                // are 0 to 4 and the China tiles start again at 0, giving 0 and 1. The production
                // and Q&A images are reused for both tenants.
                TileCollection = new EnvironmentTileCollection {
                    new EnvironmentTile {
                        Tenant = "Global",
                        Name = "PRODUCTION",
                        Description = "Production environment",
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.Rocket-64.png"),
                        Environment = EkipEnvironment.GlobalProduction,
                        TileIndex = 0
                    },
                    new EnvironmentTile {
                        Tenant = "Global",
                        Name = "TEST",
                        Description = "Test environment",
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.Test-64.png"),
                        Environment = EkipEnvironment.GlobalTest,
                        TileIndex = 1
                    },
                    new EnvironmentTile { 
                        Tenant = "Global", 
                        Name = "Q&A", 
                        Description = "Q&A environment",  
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.QA-64.png"),
                        Environment = EkipEnvironment.GlobalQA,
                        TileIndex = 2
                    },
                    new EnvironmentTile { 
                        Tenant = "Global", 
                        Name = "DEVELOP", 
                        Description = "Develop environment",  
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.CodeFile-64.png"),
                        Environment = EkipEnvironment.GlobalDevelop,
                        TileIndex = 3
                    },
                    new EnvironmentTile { 
                        Tenant = "Global", 
                        Name = "DEMO", 
                        Description = "Demo environment",  
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.Classroom-64.png"),
                        Environment = EkipEnvironment.GlobalDemo,
                        TileIndex = 4
                    },
                    new EnvironmentTile {
                        Tenant = "China",
                        Name = "PRODUCTION",
                        Description = "Production environment",
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.Rocket-64.png"),
                        Environment = EkipEnvironment.ChinaProduction,
                        TileIndex = 0
                    },
                    new EnvironmentTile {
                        Tenant = "China",
                        Name = "Q&A",
                        Description = "Q&A environment",
                        Image = ImageHelper.GetImageFromResources(@"SmartVision.QA-64.png"),
                        Environment = EkipEnvironment.ChinaQA,
                        TileIndex = 1
                    }
                };
            }

            // For example, a Develop user gets 150 by 200 tiles for seven entries, while any other
            // role gets 200 by 260 tiles for two.
            TileSize = RoleManager.Role == RoleType.Develop ? new Size(150, 200) : new Size(200, 260);
            // In the Develop list the names PRODUCTION and Q&A occur under both tenants, so only
            // Tenant tells those tiles apart.
            ShowGroupText = RoleManager.Role == RoleType.Develop;
        }

    }
    /// <summary>
    /// Plain data holder with no validation; every property is public and settable.
    /// </summary>
    public class EnvironmentTile {
        public string Name { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// Unlike Name, this value differs for every tile in either list.
        /// </summary>
        public EkipEnvironment Environment { get; set; }
        public string Tenant { get; set; }
        /// <summary>
        /// Position inside the tile's own tenant group, so several tiles in one collection can
        /// share the same value.
        /// </summary>
        public int TileIndex { get; set; }
    }
    /// <summary>
    /// Adds no members to List, so all list operations and its ordering apply unchanged.
    /// </summary>
    public class EnvironmentTileCollection : System.Collections.Generic.List<EnvironmentTile> {
    }
}
