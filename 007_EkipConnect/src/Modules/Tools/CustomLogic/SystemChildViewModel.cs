/*
 * Base for children of SystemViewModel; Parent is null under any other parent.
 */
using DevExpress.Mvvm.DataAnnotations;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SystemChildViewModel : ViewModelBase
    {
        public SystemViewModel Parent { get { return ParentViewModel as SystemViewModel; } }
    }
}
