/*
 * Offers a fixed set of four sketch components (load, transformer, generator and switch) as
 * bindable tiles, each with an image and a shortcut letter. It forwards drag or pop requests for a
 * component Id to the parent system view model, which passes them on to the sheet.
 */
using DevExpress.Mvvm.DataAnnotations;
using EkipConnect.Helpers;
using EkipConnect.Properties;
using System.Drawing;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// ComponentId is the string handed on to the drag and pop requests.
    /// </summary>
    public class ComponentTile
    {
        public string ComponentId { get; set; }
        public Image Image { get; set; }
        public string ShortCut { get; set; }
    }

    public class ComponentTileCollection : System.ComponentModel.BindingList<ComponentTile> { }

    public class SketchToolboxViewModel : SystemChildViewModel
    {
        #region CTORs

        public SketchToolboxViewModel()
        {
            loadComponentTiles();
        }

        #endregion

        #region Properties

        public ComponentTileCollection ComponentTiles { get; private set; }

        #endregion

        #region Methods

        private void loadComponentTiles()
        {
            // Built once, in the constructor; being a BindingList, it notifies bound controls of
            // list changes. The generator's shortcut is "V", and the switch uses the open-switch
            // image.
            ComponentTiles = new ComponentTileCollection()
            {
                new ComponentTile(){ComponentId = "Load", Image = ImageHelper.GetImageFromResources("Tools.CustomLogic.Load.png"), ShortCut = "L"},
                new ComponentTile(){ComponentId = "Transformer", Image =ImageHelper.GetImageFromResources("Tools.CustomLogic.Transformer.png"),ShortCut = "T"},
                new ComponentTile(){ComponentId = "Generator", Image = ImageHelper.GetImageFromResources("Tools.CustomLogic.Generator.png"), ShortCut = "V"},
                new ComponentTile() {ComponentId = "Switch", Image=ImageHelper.GetImageFromResources("Tools.CustomLogic.SwitchOpen.png"), ShortCut="S"}
            };
        }

        #endregion

        #region Api

        /// <summary>
        /// Both methods need a SystemViewModel parent; without one, Parent is null and the call
        /// throws.
        /// </summary>
        public void SendDragComponent(string componentId)
        {
            Parent.SendDragComponent(componentId);
        }

        public void SendPopComponent(string componentId)
        {
            Parent.SendPopComponent(componentId);
        }

        #endregion
    }
}
