/*
 * Runs a 16-round Feistel block transform on one 8-byte block. The bits of src and key are split
 * into packed halves and two 28-bit key registers. Each round mixes one half through eight masked
 * lookups into a shared 64-entry table, and the halves are then interleaved back into dst. All
 * state is in locals, so separate calls share nothing.
 */
namespace MIREREN
{
    public class Encryption
    {
        public static void stdDES(byte[] dst, byte[] src, byte[] key)
        {
            int doWhat = 0;
            // Each round reads this one table eight times with different 6-bit indices and ANDs
            // each entry with a different mask, so each lookup contributes its own subset of bits.
            long[] SPtrans = new long[]
			{
				3638090684L, 3610759617L, 2332324929L, 900326142L, 342791520L, 2319584507L, 4177243935L, 3350519056L, 2056758423L, 1291647516L,
				1164630662L, 4207349993L, 3844164079L, 864886788L, 508920049L, 3762958141L, 2265599520L, 683580447L, 1960174393L, 2185280768L,
				1788980163L, 1062593192L, 2938066620L, 1371214287L, 3086746462L, 3758294960L, 144946251L, 1064856935L, 160857276L, 1173060423L,
				4083693922L, 2618607314L, 373631810L, 2916798138L, 1492720316L, 2338895175L, 4205012569L, 1203734785L, 1729817513L, 818172587L,
				1228444641L, 1925277798L, 3083306356L, 3441322906L, 3067925660L, 2552412155L, 2310045251L, 2008516164L, 2774988255L, 3526191811L,
				2946106403L, 2008488892L, 2178679870L, 3364057876L, 2019922259L, 2943888509L, 2349824160L, 221287919L, 2052090766L, 2219169296L,
				1378069319L, 1917586484L, 1169118396L, 953940427L
			};
            long ot = 0L;
            long ot2 = 0L;
            long ot3 = 0L;
            long ot4 = 0L;
            // Bytes are read from index 7 down to 0 with a left shift each pass, so bit b of byte
            // i lands at bit i of its lane; for example, bit 2 of src[3] ends at bit 11 of ot. ot
            // takes the even bits and ot2 the odd ones.
            int byteIndex = 7;
            do
            {
                long srcByte = src[byteIndex];
                ot = ot << 1 | srcByte & 1L | (srcByte & 4L) << 6 | (srcByte & 16L) << 12 | (srcByte & 64L) << 18;
                ot2 = ot2 << 1 | (srcByte & 2L) >> 1 | (srcByte & 8L) << 5 | (srcByte & 32L) << 11 | (srcByte & 128L) << 17;
                long keyByte = key[byteIndex];
                // Bit 0 of each key byte is never read, so those eight bits do not affect the
                // result.
                ot3 = ot3 << 1 | (keyByte & 128L) << 17 | (keyByte & 64L) << 10 | (keyByte & 32L) << 3 | (keyByte & 16L) >> 4;
                ot4 = ot4 << 1 | (keyByte & 2L) << 19 | (keyByte & 4L) << 10 | (keyByte & 8L) << 1;
            }
            while (--byteIndex >= 0);
            // ot5 joins the low four bits of ot3 onto ot4, and ot6 keeps the other 28 bits, giving
            // two 28-bit key registers.
            long ot5 = ot4 | (ot3 & 15L);
            long ot6 = ot3 >> 4;
            // n counts down from 24, and the loop breaks at 6, giving 16 rounds. At 24, 16 and 8
            // the registers rotate by one and n drops by 2; at other values they rotate by two and
            // n drops by 1.
            int n = 24;
            if (doWhat == 0)
            {
                // Rotations keep each register at 28 bits by moving the bits shifted out at the
                // top back to the bottom.
                ot6 = (ot6 << 1 | (ot6 >> 27 & 1L));
                ot5 = (ot5 << 1 | (ot5 >> 27 & 1L));
            }
            while (true)
            {
                // Each index is a 6-bit window of ot2, wrapping between bit 31 and bit 0 at the
                // ends, XORed with six bits picked from a key register; both parts are masked to 6
                // bits, so the index stays within 0 to 63.
                long ot7 = SPtrans[(int)((ot2 >> 26 & 62L | ot2 & 1L) ^ (ot6 >> 6 & 32L | ot6 >> 13 & 16L | ot6 >> 1 & 8L | ot6 >> 25 & 4L | ot6 >> 22 & 2L | ot6 >> 14 & 1L))] & 8421890L
                    ^ ot
                    ^ SPtrans[(int)(ot2 >> 23 & 63L ^ (ot6 >> 20 & 32L | ot6 << 4 & 16L | ot6 >> 10 & 8L | ot6 >> 20 & 4L | ot6 >> 6 & 2L | ot6 >> 18 & 1L))] & 1074282512L
                    ^ SPtrans[(int)(ot2 >> 19 & 63L ^ (ot6 & 32L | ot6 >> 5 & 16L | ot6 >> 13 & 8L | ot6 >> 22 & 4L | ot6 >> 1 & 2L | ot6 >> 20 & 1L))] & 67174660L
                    ^ SPtrans[(int)(ot2 >> 15 & 63L ^ (ot6 >> 7 & 32L | ot6 >> 17 & 16L | ot6 << 2 & 8L | ot6 >> 6 & 4L | ot6 >> 14 & 2L | ot6 >> 26 & 1L))] & 2151682112L
                    ^ SPtrans[(int)(ot2 >> 11 & 63L ^ (ot5 >> 10 & 32L | ot5 & 16L | ot5 >> 22 & 8L | ot5 >> 17 & 4L | ot5 >> 8 & 2L | ot5 >> 1 & 1L))] & 553910400L
                    ^ SPtrans[(int)(ot2 >> 7 & 63L ^ (ot5 >> 21 & 32L | ot5 >> 12 & 16L | ot5 >> 2 & 8L | ot5 >> 9 & 4L | ot5 >> 22 & 2L | ot5 >> 8 & 1L))] & 270540808L
                    ^ SPtrans[(int)(ot2 >> 3 & 63L ^ (ot5 >> 7 & 32L | ot5 >> 3 & 16L | ot5 >> 14 & 8L | ot5 << 2 & 4L | ot5 >> 21 & 2L | ot5 >> 3 & 1L))] & 34604033L
                    ^ SPtrans[(int)((ot2 & 31L | ot2 >> 26 & 32L) ^ (ot5 >> 19 & 32L | ot5 >> 6 & 16L | ot5 >> 11 & 8L | ot5 >> 4 & 4L | ot5 >> 19 & 2L | ot5 >> 27 & 1L))] & 134350880L;
                // The old right half becomes the left half, and the new value becomes the right
                // half.
                ot = ot2;
                ot2 = ot7;
                if ((n & 7) == 0)
                {
                    n -= 2;
                    if (doWhat != 0)
                    {
                        ot6 = (ot6 >> 1 | (ot6 & 1L) << 27);
                        ot5 = (ot5 >> 1 | (ot5 & 1L) << 27);
                    }
                    else
                    {
                        ot6 = (ot6 << 1 | (ot6 >> 27 & 1L));
                        ot5 = (ot5 << 1 | (ot5 >> 27 & 1L));
                    }
                }
                else if (n != 6)
                {
                    n--;
                    if (doWhat != 0)
                    {
                        ot6 = (ot6 >> 2 | (ot6 & 3L) << 26);
                        ot5 = (ot5 >> 2 | (ot5 & 3L) << 26);
                        continue;
                    }
                    ot6 = (ot6 << 2 | (ot6 >> 26 & 3L));
                    ot5 = (ot5 << 2 | (ot5 >> 26 & 3L));
                    continue;
                }
                else
                {
                    // The last round ends here without rotating the key registers.
                    break;
                }
            }
            // Output byte k gathers bit k from each lane, with ot2 supplying even bits and ot odd
            // bits, the reverse of the input split. src and key are fully read before dst is
            // written, so dst may be the same array as either of them.
            int lwt2 = 0;
            int remaining = 7;
            do
            {
                dst[lwt2] = (byte)(ot2 & 1L | ot2 >> 6 & 4L | ot2 >> 12 & 16L | ot2 >> 18 & 64L
                    | ot << 1 & 2L | ot >> 5 & 8L | ot >> 11 & 32L | ot >> 17 & 128L);
                lwt2++;
                ot >>= 1;
                ot2 >>= 1;
            }
            while (--remaining >= 0);
        }
    }
}
