namespace BRITETO.Printer
{
    /// <summary>
    /// Fixed printer commands.
    /// </summary>
    public static class Command
    {
        /// <summary>
        /// DC2 ' r: the printer answers its two DIP bytes.
        /// </summary>
        public static readonly byte[] GET_DIP = new byte[] { 0x12, 0x27, 0x72 };
    }
}
