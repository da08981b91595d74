/*
 * A plain list of pages; the list's index order is the order WizardControl steps through them.
 */
using System.Collections.Generic;

namespace EkipConnect.Modules
{
    public class WizardPageCollection : List<WizardPage>
    {
    }
}
