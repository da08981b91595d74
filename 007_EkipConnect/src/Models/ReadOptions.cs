namespace EkipConnect.Models
{
  /// <summary>
  /// Options in TruOneDevices.ReadVariables.
  /// </summary>
  public class ReadOptions
  {
    /// <summary>
    /// By default the read also includes nested objects.
    /// </summary>
    public bool ReadNestedObjects {get;set;} = true;

    /// <summary>
    /// Allow to specify if <see cref="TruOneDevice.ReadVariables(string[], ReadOptions)"/> should optimize read by checking PropertyInvalidValidity flags to know if a property
    /// should be read or not
    /// </summary>
    public bool CheckValidityBeforeRead { get; set; } = true;

    /// <summary>
    /// True by default, so a property is read even when it is already valid.
    /// </summary>
    public bool ReadIfValid { get; set; } = true;
  }
}
