using EkipConnect.Models;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// Holds the second and third trigger settings on top of the single trigger inherited from
    /// DataLoggerTriggerViewModel.
    /// </summary>
    public class DataLoggerMultiTriggerViewModel : DataLoggerTriggerViewModel
    {
        // Multi trigger configuration
        public bool IsMultiTrigger { get; set; }

        // Second trigger configuration
        public string SecondTrigger { get; set; }

        /// <summary>
        /// Доступные сигналы, для второго запуска.
        /// </summary>
        public string[] SecondTriggerNames { get; set; }

        /// <summary>
        /// Per-trigger flag; the second and third triggers each keep their own copy.
        /// </summary>
        public bool SecondCanEditValue { get; set; }

        /// <summary>
        /// Функция второго триггера.
        /// </summary>
        public CustomFunction SecondCustomFunction { get; set; }

        /// <summary>
        /// Second-trigger counterpart of the zero-value flag; the third trigger keeps a separate
        /// one.
        /// </summary>
        public bool SecondAllowZero { get; set; }

        // Third trigger configuration
        public string ThirdTrigger { get; set; }

        /// <summary>
        /// Доступные сигналы, для третьего запуска.
        /// </summary>
        public string[] ThirdTriggerNames { get; set; }

        public bool ThirdCanEditValue { get; set; }

        /// <summary>
        /// Функция третьего триггера.
        /// </summary>
        public CustomFunction ThirdCustomFunction { get; set; }

        public bool ThirdAllowZero { get; set; }
    }
}
