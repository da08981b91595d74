using System;
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models
{
    /// <summary>
    /// Attraverso istanze di questa classe è possibile verificare una regola sul valore di un singolo campo della
    /// mappa.
    /// </summary>
    public class AtomicRule : Rule, IMappable
    {
        private bool _verified;

        public AtomicRule()
        {
            MapItem = new MapItem(this);
            // The rule is re-evaluated whenever new registers are stored, not on demand.
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
        }

        /// <summary>
        /// Verifica che il MapItem abbia parametri compliant con la regola
        /// secondo il confronto definito da CompareOperator.
        /// </summary>
        /// <returns>Ritorna true se la regola è verificata.</returns>
        private bool isVerified()
        {
            // A rule bound to a firmware range reads a register that other versions do not have.
            if (!VersionValid)
                return false;

            switch (CompareOperator)
            {
                case CompareOperator.Equal:
                    // MapItem.Value is int and Value is ushort, so the comparison is between
                    // non-negative rule values and possibly negative field values.
                    return MapItem.Value == Value;
                case CompareOperator.Greater:
                    return MapItem.Value > Value;
                case CompareOperator.Lesser:
                    return MapItem.Value < Value;
                default:
                    return false;
            }
        }

        public MapItem MapItem { get; set; }

        /// <summary>
        /// Lo scopo della regola: è uguale, è maggiore, è minore?
        /// </summary>
        public CompareOperator CompareOperator { get; set; }

        /// <summary>
        /// Valore della variabile nella regola.
        /// </summary>
        public ushort Value { get; set; }

        /// <summary>
        ///                      Esito dell'ultima verifica della regola, aggiornato a ogni lettura
        ///                      dei registri. Vedi isVerified()
        /// </summary>
        public override bool Verified => _verified;

        /// <summary>
        ///                      Una regola atomica non ha figli: ritorno NULL
        /// </summary>
        public override IEnumerable<Rule> Children => null;

        /// <summary>
        ///                      Genero la lista di map item,  in questo caso una sola 
        /// </summary>
        public override IEnumerable<MapItem> MapItems
        {
            get { return CollectionHelper.SingleItemAsEnumerable(MapItem); }
        }

        private void MapItem_OnReadRegisters(object sender, EventArgs e)
        {
            Log.Verbose($"UpdateRule {{ Name = {Name}, Address = 0x{MapItem.Address:X4} }}", LogSender.Map);
            var v = isVerified();
            // The change event fires only on a transition, not on every read.
            if (_verified == v)
                return;

            Log.Verbose($"RuleChanged {{ Name = {Name}, Verified = {v} }}", LogSender.Map);
            _verified = v;
            riseRuleChanged();
        }
    }
}
