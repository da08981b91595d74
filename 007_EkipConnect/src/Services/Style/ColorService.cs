/*
 * Holds two fixed color sets: named themes of graded shades and a flat list of opaque colors. The
 * static constructor builds eight themes (Blue, Purple, Pink, Peach, Gold, Green, Turquoise,
 * Asphalt) with six shades each. A shade is found by theme name, then item name, as in
 * ColorThemes["Green"].ColorItems["Green4"]. Both collection types are KeyedCollections keyed by
 * Name, so they keep insertion order and also index by string. AllColors does not depend on the
 * themes and is rebuilt on every read.
 */
using System.Collections.ObjectModel;
using System.Drawing;

namespace EkipConnect.Services.Style
{
    public class ColorItemCollection : KeyedCollection<string, ColorItem>
    {
        /// <summary>
        /// The key is read when an item is added. Two items with the same Name make Add throw
        /// ArgumentException, and setting Name later does not change the key the item is found
        /// under.
        /// </summary>
        protected override string GetKeyForItem(ColorItem item)
        {
            return item.Name;
        }
    }

    /// <summary>
    /// Plain name and color pair; Name doubles as its key in ColorItemCollection.
    /// </summary>
    public class ColorItem
    {
        public ColorItem(string name, Color color)
        {
            Name = name;
            Color = color;
        }

        public string Name { get; set; }
        public Color Color { get; set; }
    }

    public static class ColorService
    {
        /// <summary>
        /// Runs once, before the first access to ColorService. A duplicate theme or shade name here
        /// would throw inside it, and every later access to the class would then fail with
        /// TypeInitializationException.
        /// </summary>
        static ColorService()
        {
            // Order matters for integer access: ColorItems[0] is the item whose name ends in 1 and
            // ColorItems[5] the one ending in 6, while string lookups ignore order.
            ColorThemes = new ColorThemeCollection
            {
                new ColorTheme("Blue", new ColorItemCollection
                {
                    new ColorItem("Blue1", Color.FromArgb(221, 237, 253)),
                    new ColorItem("Blue2", Color.FromArgb(171, 212, 253)),
                    new ColorItem("Blue3", Color.FromArgb(115, 183, 255)),
                    new ColorItem("Blue4", Color.FromArgb(46, 146, 250)),
                    new ColorItem("Blue5", Color.FromArgb(12, 116, 218)),
                    new ColorItem("Blue6", Color.FromArgb(0, 76, 151))
                }),

                new ColorTheme("Purple", new ColorItemCollection
                {
                    new ColorItem("Purple1", Color.FromArgb(186, 172, 221)),
                    new ColorItem("Purple2", Color.FromArgb(162, 136, 206)),
                    new ColorItem("Purple3", Color.FromArgb(134, 100, 191)),
                    new ColorItem("Purple4", Color.FromArgb(108, 70, 170)),
                    new ColorItem("Purple5", Color.FromArgb(85, 55, 134)),
                    new ColorItem("Purple6", Color.FromArgb(70, 45, 110))
                }),

                new ColorTheme("Pink", new ColorItemCollection
                {
                    new ColorItem("Pink1", Color.FromArgb(218, 165, 206)),
                    new ColorItem("Pink2", Color.FromArgb(198, 117, 179)),
                    new ColorItem("Pink3", Color.FromArgb(183, 81, 159)),
                    new ColorItem("Pink4", Color.FromArgb(151, 62, 130)),
                    new ColorItem("Pink5", Color.FromArgb(115, 47, 99)),
                    new ColorItem("Pink6", Color.FromArgb(91, 37, 78))
                }),

                new ColorTheme("Peach", new ColorItemCollection
                {
                    new ColorItem("Peach1", Color.FromArgb(243, 200, 184)),
                    new ColorItem("Peach2", Color.FromArgb(236, 168, 143)),
                    new ColorItem("Peach3", Color.FromArgb(222, 130, 98)),
                    new ColorItem("Peach4", Color.FromArgb(203, 103, 69)),
                    new ColorItem("Peach5", Color.FromArgb(166, 80, 51)),
                    new ColorItem("Peach6", Color.FromArgb(131, 59, 34))
                }),

                new ColorTheme("Gold", new ColorItemCollection
                {
                    new ColorItem("Gold1", Color.FromArgb(243, 231, 181)),
                    new ColorItem("Gold2", Color.FromArgb(241, 221, 142)),
                    new ColorItem("Gold3", Color.FromArgb(225, 201, 108)),
                    new ColorItem("Gold4", Color.FromArgb(203, 175, 73)),
                    new ColorItem("Gold5", Color.FromArgb(158, 132, 47)),
                    new ColorItem("Gold6", Color.FromArgb(122, 100, 27))
                }),

                new ColorTheme("Green", new ColorItemCollection
                {
                    new ColorItem("Green1", Color.FromArgb(192, 236, 210)),
                    new ColorItem("Green2", Color.FromArgb(146, 222, 177)),
                    new ColorItem("Green3", Color.FromArgb(92, 190, 133)),
                    new ColorItem("Green4", Color.FromArgb(50, 154, 93)),
                    new ColorItem("Green5", Color.FromArgb(0, 122, 51)),
                    new ColorItem("Green6", Color.FromArgb(0, 92, 39))
                }),

                new ColorTheme("Turquoise", new ColorItemCollection
                {
                    new ColorItem("Turquoise1", Color.FromArgb(185, 238, 240)),
                    new ColorItem("Turquoise2", Color.FromArgb(144, 228, 230)),
                    new ColorItem("Turquoise3", Color.FromArgb(88, 215, 218)),
                    new ColorItem("Turquoise4", Color.FromArgb(40, 177, 181)),
                    new ColorItem("Turquoise5", Color.FromArgb(31, 136, 139)),
                    new ColorItem("Turquoise6", Color.FromArgb(25, 109, 111))
                }),

                new ColorTheme("Asphalt", new ColorItemCollection
                {
                    new ColorItem("Asphalt1", Color.FromArgb(215, 228, 233)),
                    new ColorItem("Asphalt2", Color.FromArgb(188, 208, 212)),
                    new ColorItem("Asphalt3", Color.FromArgb(152, 182, 188)),
                    new ColorItem("Asphalt4", Color.FromArgb(128, 160, 166)),
                    new ColorItem("Asphalt5", Color.FromArgb(98, 130, 136)),
                    new ColorItem("Asphalt6", Color.FromArgb(75, 101, 106))
                })
            };

        }

        /// <summary>
        /// Only the static constructor assigns this, but the collection it returns can be changed:
        /// any caller can add or remove themes, and every later reader sees the change.
        /// </summary>
        public static ColorThemeCollection ColorThemes { get; private set; }

        /// <summary>
        /// A new array is made on each read, so callers can change it freely. Each integer is a
        /// packed RGB value, made opaque; for example 2895406 is 0x2C2E2E, which gives R=44, G=46,
        /// B=46, A=255.
        /// </summary>
        public static Color[] AllColors
        {
            get
            {
                // Color.FromArgb(int) takes the top byte as alpha, and every literal here is below
                // 0x1000000, so each starts fully transparent. The ConvertAll pass keeps R, G and
                // B and sets alpha to 255; without it these colors would draw nothing.
                return System.Array.ConvertAll(new[] { Color.FromArgb(2895406),
                Color.FromArgb(6909294),
                Color.FromArgb(8483708),
                Color.FromArgb(11513539),
                Color.FromArgb(9877215),
                Color.FromArgb(8171742),
                Color.FromArgb(2181989),
                Color.FromArgb(1718114),
                Color.FromArgb(345748),
                Color.FromArgb(416937),
                Color.FromArgb(234693),
                Color.FromArgb(165785),
                Color.FromArgb(2403758),
                Color.FromArgb(2995913),
                Color.FromArgb(4374248),
                Color.FromArgb(1485537),
                Color.FromArgb(308365),
                Color.FromArgb(293438),
                Color.FromArgb(108370),
                Color.FromArgb(1094221),
                Color.FromArgb(7520068),
                Color.FromArgb(10997307),
                Color.FromArgb(8495934),
                Color.FromArgb(9473569),
                Color.FromArgb(6375473),
                Color.FromArgb(8602368),
                Color.FromArgb(11821324),
                Color.FromArgb(11239498),
                Color.FromArgb(16760833),
                Color.FromArgb(16360986),
                Color.FromArgb(15888419),
                Color.FromArgb(14171943),
                Color.FromArgb(12919334),
                Color.FromArgb(12793895),
                Color.FromArgb(9842741),
                Color.FromArgb(6172562),
                Color.FromArgb(9578640),
                Color.FromArgb(9456284),
                Color.FromArgb(9332139),
                Color.FromArgb(11831223),
                Color.FromArgb(13734336),
                Color.FromArgb(11281295),
                Color.FromArgb(12995720),
                Color.FromArgb(13702321),
                Color.FromArgb(14025344),
                Color.FromArgb(14227568),
                Color.FromArgb(15755155),
                Color.FromArgb(16095922)
            }, rgb => Color.FromArgb(255, rgb));
            }
        }
    }

    /// <summary>
    /// Name is the key in ColorThemeCollection and stays the key it was added under even if set
    /// later. ColorItems cannot be replaced from outside, but its contents can be changed.
    /// </summary>
    public class ColorTheme
    {
        public ColorTheme(string name, ColorItemCollection colorItems)
        {
            Name = name;
            ColorItems = colorItems;
        }
        
        public string Name { get; set; }

        public ColorItemCollection ColorItems { get; private set; }
    }

    public class ColorThemeCollection : KeyedCollection<string, ColorTheme>
    {
        /// <summary>
        /// Theme names must be unique within the collection. A missing name makes the string
        /// indexer throw KeyNotFoundException, so check Contains first when a name may be absent.
        /// </summary>
        protected override string GetKeyForItem(ColorTheme item)
        {
            return item.Name;
        }
    }
}
