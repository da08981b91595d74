namespace EkipConnect.Models.M4M {
 public class ObisDictionary { public static ObisDictionary Instance; }
 public class TariffSchedule { public TariffSchedule(object o){} }
 public class Configuration : BaseConfiguration { }
}
