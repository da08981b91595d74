/*
 * Holds one shape category value for the interface protection views.
 */
namespace EkipConnect.Modules.Tools.InterfaceProtection.ViewModels
{
    public class shapeViewModel
    {
        public shapeCategoryType ShapeCategory { get; set; }
    }
}
