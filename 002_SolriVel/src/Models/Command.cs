namespace SolriVel.Models
{
    /// <summary>
    /// One row of the command table: the frame length sent, the reply command awaited and its
    /// length, and the extra wait in milliseconds the command needs.
    /// </summary>
    public struct Command
    {
        public byte commandLen;
        public byte ackNo;
        public byte ackPackLen;
        public ushort specialDelay;
    }
}
