namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Combines complex alarm conditions; None is 0, And 1, Or 2.
    /// </summary>
    public enum ComplexAlarmOperator
    {
        None = 0,
        And = 1,
        Or = 2
    }
}
