namespace EkipConnect.Models.Quavilia { public class DataCollector : Device { public override int SlaveId => 348; } }
