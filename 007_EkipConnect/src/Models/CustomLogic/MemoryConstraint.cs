namespace EkipConnect.Models.CustomLogic
{

    /// <summary>
    /// Class for storing memory occupation
    /// </summary>
    public static class MemoryConstraint
    {
        /// <summary>
        /// Maximum number of pulse signals
        /// </summary>
        public const int MaxPulseCount = 25;

        /// <summary>
        /// Maximum number of delays
        /// </summary>
        public const int MaxDelayCount = 25;

        /// <summary>
        /// Maximum number of latches
        /// </summary>
        public const int MaxLatchCount = 25;

        /// <summary>
        /// Maximum number of character in a single row
        /// </summary>
        public const int MaxCharInRow = 150;

        /// <summary>
        /// Maximum number of instructions in a single row
        /// </summary>
        public const int MaxInstructionInRow = 50;

        /// <summary>
        /// Maximum number of character in the entire code
        /// </summary>
        public const int MaxCharInProgram = 2048;

        /// <summary>
        /// Maximum number of instruction in the entire code
        /// </summary>
        public const int MaxInstructionInProgram = 250;
    }
}
