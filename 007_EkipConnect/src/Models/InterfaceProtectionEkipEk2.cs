/*
 * Protection interface for an EkipEk2 device, built entirely by the Emax2Display base.
 */
namespace EkipConnect.Models
{
	public class InterfaceProtectionEkipEk2 : InterfaceProtection.InterfaceProtectionEmax2Display
	{
		public InterfaceProtectionEkipEk2(EkipEk2 ekipEk2) : base(ekipEk2)
		{
		}
	}
}
