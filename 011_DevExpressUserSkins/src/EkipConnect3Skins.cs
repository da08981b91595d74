/*
 * Supplies two skin entries; each read returns a new two-string array holding a name and a
 * lowercase, dot-ended prefix.
 */
namespace DevExpress.UserSkins {
    public class EkipConnect3Skins {
		public EkipConnect3Skins() {
		}
		public string[] SkinInfo1 {
			get { return new string[]{ "EkipConnect3Light", "ekipconnect3light."}; }
		}
		public string[] SkinInfo2 {
			get { return new string[]{ "EkipConnect3Dark", "ekipconnect3dark."}; }
		}
	}
}
