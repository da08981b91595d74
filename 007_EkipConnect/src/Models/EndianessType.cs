namespace EkipConnect.Models
{
	public enum EndianessType
	{
		LittleEndian = 0, 
		BigEndian = 1 
	}
}
