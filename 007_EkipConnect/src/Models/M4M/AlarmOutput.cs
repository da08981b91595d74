/*
 * Alarm output compared by its index and kind, so instances with equal pairs match in hashed
 * collections.
 */
namespace EkipConnect.Models.M4M
{
    public class AlarmOutput : System.IEquatable<AlarmOutput>
    {
        public int AlarmIndex { get; set; }
        public AlarmKind AlarmKind { get; set; }

        public override bool Equals(object obj)
        {
            // Any argument that is not an AlarmOutput becomes null here and compares false.
            return Equals(obj as AlarmOutput);
        }

        public bool Equals(AlarmOutput other)
        {
            return other != null && AlarmIndex == other.AlarmIndex && AlarmKind == other.AlarmKind;
        }

        public override int GetHashCode()
        {
            // Mixes both fields with a fixed multiplier, so objects that Equals matches also hash
            // alike.
            return (unchecked(1484068026 * -1521134295) + AlarmIndex.GetHashCode()) * -1521134295 +
                   AlarmKind.GetHashCode();
        }
    }
}
