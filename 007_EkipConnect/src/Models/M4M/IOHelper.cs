/*
 * Maps an I/O function to its IOType by reading the IOAttribute on the matching IOFunction enum
 * member.
 */
namespace EkipConnect.Models.M4M
{
    public static class IOHelper
    {
        public static IOType ToIOType(this IOFunction iOFunction)
        {
            var member = typeof(IOFunction).GetMember(iOFunction.ToString());
            if (member != null && member.Length > 0)
            {
                var attributes = member[0].GetCustomAttributes(typeof(IOAttribute), false);
                if (attributes != null && attributes.Length > 0)
                    return (attributes[0] as IOAttribute).IOType;
            }
            // Members without IOAttribute, and values with no named member, count as Output.
            return IOType.Output;
        }
    }
}
