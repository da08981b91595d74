namespace EkipConnect.Modules
{
    /// <summary>
    /// OneWay carries model changes to the control only; TwoWay also writes control edits back to
    /// the model.
    /// </summary>
    public enum BindingType
    {
        OneWay,
        TwoWay
    }
}
