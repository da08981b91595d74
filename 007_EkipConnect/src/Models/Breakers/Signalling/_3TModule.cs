/*
 * Base for 3T modules; subclasses must assign Inputs and MeasureCollection, which stay null until
 * they do.
 */
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models.Breakers.Signalling
{
    public abstract class _3TModule : Module, IMeasureProvider
    {
        #region Properties

        public _3TInputCollection Inputs { get; protected set; }
        public MeasureCollectionBase MeasureCollection { get; protected set; }
        #endregion



    }
}
