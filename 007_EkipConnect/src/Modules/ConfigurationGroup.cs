namespace EkipConnect.Modules
{
    /// <summary>
    /// One accordion section of the configuration screen. The key names the layout root that the
    /// layout builders fill; caption, description and image make up the section header.
    /// </summary>
    public class ConfigurationGroup
    {
        public ConfigurationGroup(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public string ImageName { get; set; }

        public bool ShowDefaultButton { get; set; }
    }
}
