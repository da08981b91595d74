/*
 * Declares the XT7 and XT24 configuration types, which only add empty constructors to
 * XTConfiguration.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class XT7Configuration : XTConfiguration
    {
        public XT7Configuration()
        {
        }
    }

    public class XT24Configuration : XTConfiguration
    {
        public XT24Configuration()
        {
        }
    }
}
