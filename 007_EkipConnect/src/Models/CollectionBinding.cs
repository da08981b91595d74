using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace EkipConnect.Models
{
  /// <summary>
  /// Binds a history page as one collection of row bindings, one per bound sub-property of each row.
  /// </summary>
  public class CollectionBinding : DeviceBinding 
  {
    private readonly List<VariableBinding> _subBindings;

    public CollectionBinding(string propertyName, HistoryPage page) : base(page)
    {
      this.PropertyName = propertyName;
      this.HistoryPage = page;

      // Filled by insertBinding: one binding for each bound sub-property of each row.
      _subBindings = new List<VariableBinding>(this.HistoryPage.RowCount);
    }

    /// <summary>
    /// True only when every row binding is in sync.
    /// </summary>
    public bool InSync => _subBindings.All(b => b.InSync);
    
    public HistoryPage HistoryPage { get; }

    /// <summary>
    /// Returns a new list copy, so adding to it does not change the bindings.
    /// </summary>
    public List<VariableBinding> SubBindings => _subBindings.ToList();

    protected PropertyInfo propertyInfo
    {
      get
      {
        if (Parent == null || PropertyName == null) return null;
        // Returns null when the parent or property name is missing, or when no public property has
        // that name.
        return Parent.GetType().GetProperty(PropertyName);
      }
    }

    public string PropertyName { get; set; }

    public override string MemberName => this.PropertyName;

    public override string BindingName => null;

    protected void insertBinding(VariableBinding binding)
    {
      // Each sub-property of each row keeps its own binding; one already held is not added again.
      if (!_subBindings.Contains(binding))
        _subBindings.Add(binding);
    }

    #region IPollingDevice
    public void SyncCollection()
    {
      // Only rows that are out of sync push their value to the property.
      foreach (var x in _subBindings)
      {
        if (x.InSync == false)
        {
          x.SyncProperty();
        }
      }
    }

    public void SyncVariables()
    {
      foreach (var x in _subBindings)
      {
        if (x.InSync == false)
        {
          x.SyncVariable();
        }
      }
    }

    public void Poll(PollType pollType)
    {
      // Polls every row, whether it is in sync or not.
      foreach (var x in _subBindings)
      {
        x.Poll(pollType);
      }
    }

    public void Read()
    {
      foreach (var x in _subBindings)
      {
        x.Read();
      }
    }
    #endregion
  }
}
