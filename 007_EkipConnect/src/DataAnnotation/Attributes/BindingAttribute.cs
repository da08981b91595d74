using System;

namespace EkipConnect.DataAnnotation.Attributes
{
    /// <summary>
    /// Indica come una specifica proprietà può essere rappresentata nella UI.
    /// </summary>
    public class BindingAttribute : Attribute
    {
        /// <summary>
        /// Crea una nuova istanza di BindingAttribute.
        /// </summary>
        /// <param name="dataSource">Origine dati.</param>
        /// <param name="dataMember">Proprietà da associare.</param>
        /// <param name="data2ViewConverter">Convertitore dati.</param>
        /// <param name="view2DataConverter">Convertitore UI.</param>
        public BindingAttribute(object dataSource, string dataMember, Converter<object, object> data2ViewConverter, Converter<object, object> view2DataConverter)
            : this(dataSource, dataMember)
		{
            // Either converter may be null; callers then have no conversion step in that
            // direction.
            Data2ViewConverter = data2ViewConverter;
            View2DataConverter = view2DataConverter;
		}

        /// <summary>
        /// Crea una nuova istanza di BindingAttribute.
        /// </summary>
        /// <param name="dataSource">Origine dati.</param>
        /// <param name="dataMember">Proprietà da associare.</param>
        public BindingAttribute(object dataSource, string dataMember)
        {
            DataSource = dataSource;
            DataMember = dataMember;
        }

        /// <summary>
        /// Ottiene o imposta la porigine dati.
        /// </summary>
        public object DataSource { get; protected set; }

        /// <summary>
        /// Ottiene o imposta la proprietà associata dell'origine dati.
        /// </summary>
        public string DataMember { get; protected set; }

        /// <summary>
        /// Ottiene o imposta il tipo del binding.
        /// </summary>
        public Type DataType
        {
            // The type is looked up by reflection on each read, using the runtime type of the
            // source rather than the declared one.
            get
            {
                // Returns null when the binding is incomplete, so callers must handle a missing
                // type.
                if (DataSource == null || DataMember == null)
                    return null;

                // A member name with no matching public property also yields null rather than
                // throwing.
                if (DataSource.GetType().GetProperty(DataMember) == null)
                    return null;

                return DataSource.GetType().GetProperty(DataMember).PropertyType;
            }
        }

        /// <summary>
        /// Ottiene o imposta il convertitorre dati in UI.
        /// </summary>
        public Converter<object, object> Data2ViewConverter { get; protected set; }

        /// <summary>
        /// Ottiene o imposta il convertitorre UI in dati.
        /// </summary>
        public Converter<object, object> View2DataConverter { get; protected set; }
    }
}
