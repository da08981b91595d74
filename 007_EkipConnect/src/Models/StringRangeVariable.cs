using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models
{
    /// <summary>
    /// Classe attraverso la quale avviene la lettura di parametri localizzati in una mappa e interpretabili tramite
    /// una lista di valori che possono avere un solo significato associato (enumerazioni).
    /// Gli oggetti di questa classe possono rappresentare solo un registro del campo mappato che ne rappresenta il
    /// range.
    /// <para />
    /// Qualora un parametro abbia a disposizione range numerici piuttosto che enumerazioni, si utilizza la classe
    /// NumericRangeVariable.
    /// </summary>
    public class StringRangeVariable : RangeVariable
    {
        /// <summary>
        /// Popolamento del parametro con una lista di stringhe: il parametro risultante avrà un ValueList pari
        /// all'insieme degli indici delle stringhe passate come argomento.
        /// </summary>
        /// <param name="labels">
        /// Lista delle stringhe con cui popolare l'oggetto
        /// </param>
        public void Populate(string[] labels)
        {

            // Values are the label positions 0..n-1; the unit is appended so display text matches
            // what registers2Display returns.
            DisplayList = new List<string>(labels.Select(x => string.IsNullOrEmpty(Unit) ? x : x + " " + Unit));
            ValueList = new List<int>(Enumerable.Range(0, labels.Length));
        }

        /// <summary>
        /// Popolamento del parametro con una lista di tuple composte da coppie [Valore, ArrayDiStringhe]: il
        /// DisplayList risultante sarà pari alla lista di ArrayDiStringhe, il ValueList ai valori consecutivi
        /// a partire dal rispettivo Valore
        /// </summary>
        /// <example>
        /// var storedValues = new Tuple[0, {"A", "B" }], [2, {"C", "D"}],
        /// stringVariable.Populate(storedValues);
        /// stringVariable.DisplayList -> { "A", "B", "C", "D" }
        /// stringVariable.ValueList -> { 0, 1, 2, 3 }
        /// </example>
        /// <param name="enums"></param>
        public void Populate(Tuple<int, string[]>[] enums)
        {
            DisplayList = new List<string>();
            ValueList = new List<int>();
            foreach (var group in enums)
            {
                DisplayList.AddRange(group.Item2.Select(x => string.IsNullOrEmpty(Unit) ? x : x + " " + Unit));
                // Each group fills consecutive values from its start, so gaps between groups are
                // allowed but overlapping ranges give duplicate values, and FindIndex then maps to
                // the first.
                ValueList.AddRange(Enumerable.Range(group.Item1, group.Item2.Count()));
            }
        }

        /// <summary>
        /// Sostituisce le voci del DisplayList con i testi localizzati presenti nella risorsa per ciascun valore
        /// </summary>
        /// <param name="resx"></param>
        public override void Localize(System.Resources.ResXResourceSet resx)
        {
            base.Localize(resx);

            for (var i = 0; i < ValueList.Count; i++)
            {
                var num = ValueList[i];
                // The key is built from the numeric value, not the index, so translations survive
                // reordering.
                var text = resx.GetString($"{IdPath}.Text@{num}");
                if (!string.IsNullOrEmpty(text))
                {
                    DisplayList[i] = text;
                }    
            }
        }

        /// <summary>
        /// Restituisce un valore da visualizzare relativo al valore in esame e alla lista dei valori possibili. Il
        /// valore viene presa dai registri relativi al campo della mappa.
        /// </summary>
        /// <returns></returns>
        protected override string registers2Display()
        {
            // When any listed value is negative, a single register with its top bit set is
            // sign-extended: 0xFFFE becomes -2 instead of 65534.
            var allNegative = ValueList.Any(x => x < 0);
            var registers = 0;
            if (MapItem.Length == 1)
            {
                var pad = allNegative && MapItem.Registers[0] < 0 ? (ushort)0xFFFF : (ushort)0x0000;
                registers = (pad << 16) | (MapItem.Registers[0] & 0xFFFF);
            }
            if (MapItem.Length == 2 && !LittleEndian)
            {
                registers = ((MapItem.Registers[0] & 0xFFFF) << 16) | (MapItem.Registers[1] & 0xFFFF);
            }
            if (MapItem.Length == 2 && LittleEndian)
            {
                registers = ((MapItem.Registers[1] & 0xFFFF) << 16) | (MapItem.Registers[0] & 0xFFFF);
            }
            // The mask and shift are applied after combining, so the mask is over the 32-bit word;
            // the default mask -1 keeps everything.
            registers &= MapItem.Mask;
            registers >>= BitHelper.FirstOneIndex(MapItem.Mask);
            var index = ValueList.FindIndex(x => x == registers);
            // A value not in the list shows as an empty string instead of throwing.
            if (index < 0 || index >= DisplayList.Count())
            {
                return string.Empty;
            }
            return DisplayList[index];
        }

        /// <summary>
        /// Converte la stringa di visualizzazione passata in valori da inserire all'interno dei registri del campo
        /// della mappa. Opera tramite il confronto con la lista di stringhe all'interno della classe e quella
        /// passata come argomento, inserendo all'interno dei registri il corrispettivo valore della DisplayList.
        /// </summary>
        /// <example>
        /// this.DisplayList = { "Stringa A", "Stringa B", "Stringa C" };
        /// this.ValueList = { 3, 4, 5 };
        /// !!! this.Registers da ignorare a livello d'esempio !!!
        /// 
        /// this.display2Registers("Stringa B") => this.ValueList[1] => Registers = 4
        /// this.Registers ora contiene 4 !  
        /// </example>
        /// <param name="display">
        /// Stringa contenente il valore da convertire in registro.
        /// </param>
        protected override void display2Registers(string display)
        {
            // With a unit, only the first words are compared, so "10 A" matches "10 In"-style
            // variants; without a unit the match is exact.
            var index = DisplayList.FindIndex(x => string.IsNullOrEmpty(Unit) ? x == display : firstWord(x) == firstWord(display));
            if (index >= 0 && index < ValueList.Count())
            {
                MapItem.Value = ValueList[index];
            }
        }
        
        private string firstWord(string x)
        {
            x = x.Trim();
            if (x.IndexOf(" ", StringComparison.Ordinal) == -1)
            {
                return x;
            }
            return x.Substring(0, x.IndexOf(" ", StringComparison.Ordinal));
        }
    }
}
