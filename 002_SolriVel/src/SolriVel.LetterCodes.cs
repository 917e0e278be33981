/*
 * Turns a middle character ch2 into an integer code, using its neighbours ch1 and ch3 and the
 * position bytes p1, p2 and p3. Some ch2 and neighbour pairs clear a flag, and then the table
 * lookup is skipped. Otherwise the switch picks a code for each ch2, and many entries choose
 * between two codes by a computed medial flag. Any result of -1 or 32 then passes through a last
 * check that can return ch2's own character value.
 */
using System;
using System.Runtime.InteropServices;

namespace SolriVel
{
	public partial class SolriVel
	{
		private int FindCode2(byte r, byte p1, byte p2, byte p3, string ch1, string ch2, string ch3)
		{
			// num stays -1 only when the flag is cleared and the last check below does not match.
			int num = -1;
			bool flag = true;
			if (ch2 == "Ø" || ch2 == "Û" || ch2 == "Ó")
			{
				// Convert.ToChar throws unless ch3 holds exactly one character.
				if (Convert.ToChar(ch3) == ' ' || Convert.ToChar(ch3) == 'Ü')
				{
					flag = false;
				}
			}
			if (ch2 == "Ù" || ch2 == "Ú" || ch2 == "Ô")
			{
				if (ch1 == " " || ch1 == "Ü")
				{
					flag = false;
				}
			}
			if (ch2 == "Ò")
			{
				if (ch1 == " " || ch1 == "Ü")
				{
					flag = false;
				}
				if (Convert.ToChar(ch3) == ' ' || Convert.ToChar(ch3) == 'Ü')
				{
					flag = false;
				}
			}
			if (flag)
			{
				bool medial;
				// When p1 == p2, medial is true unless ch3 is a space. When p2 == p3, it is false.
				// Otherwise it is true unless ch3 is a space or a colon.
				if (p1 == p2)
				{
					medial = Convert.ToChar(ch3) != ' ';
				}
				else if (p2 == p3)
				{
					medial = false;
				}
				else
				{
					medial = ch3 != " " && ch3 != ":";
				}
				// lastBranch is true only when p1, p2 and p3 differ pairwise in sequence.
				bool lastBranch = p1 != p2 && p2 != p3;
				bool separated = ch1 == " " || ch1 == "Ç" || ch1 == "Â" || ch1 == "Ï" || ch1 == "Ð" || ch1 == "Ñ" || ch1 == "Ò" || ch1 == "Ž" || ch1 == "æ";
				switch (ch2)
				{
				case "Ç":
					if (p1 == p2)
					{
						num = 144;
					}
					else if (p2 == p3)
					{
						num = 145;
					}
					else if (separated || (medial && ch1 == "ø") || ch1 == "áÇ")
					{
						num = 144;
					}
					else
					{
						num = 145;
					}
					break;
				case "Â":
					num = 141;
					break;
				case "È":
					num = medial ? 147 : 146;
					break;
				case "\u0081":
					num = medial ? 149 : 148;
					break;
				case "Ê":
					num = medial ? 151 : 150;
					break;
				case "Ë":
					num = medial ? 153 : 152;
					break;
				case "Ì":
					num = medial ? 155 : 154;
					break;
				case "\u008D":
					num = medial ? 157 : 156;
					break;
				case "Í":
					num = medial ? 159 : 158;
					break;
				case "Î":
					num = medial ? 161 : 160;
					break;
				case "Ï":
					num = 162;
					break;
				case "Ð":
					num = 163;
					break;
				case "Ñ":
					num = 164;
					break;
				case "Ò":
					num = 165;
					break;
				case "Ž":
					num = 166;
					break;
				case "Ó":
					num = medial ? 168 : 167;
					break;
				case "Ô":
					num = medial ? 170 : 169;
					break;
				case "Õ":
					num = medial ? 172 : 171;
					break;
				case "Ö":
					num = medial ? 174 : 173;
					break;
				case "Ø":
					num = 175;
					break;
				case "Ù":
					num = 176;
					break;
				case "Ú":
					// For example, distinct positions, a non-separating ch1 and medial true give
					// 179.
					if (!lastBranch || separated || ch1 == "áÇ")
					{
						num = medial ? 180 : 177;
					}
					else
					{
						num = medial ? 179 : 178;
					}
					break;
				case "Û":
					if (!lastBranch || separated || ch1 == "áÇ")
					{
						num = medial ? 184 : 181;
					}
					else
					{
						num = medial ? 183 : 182;
					}
					break;
				case "Ý":
					num = medial ? 186 : 185;
					break;
				case "Þ":
					num = medial ? 188 : 187;
					break;
				case "˜":
					num = medial ? 190 : 189;
					break;
				case "\u0090":
					num = medial ? 192 : 191;
					break;
				case "á":
					num = medial ? 195 : 193;
					break;
				case "ã":
					num = medial ? 197 : 196;
					break;
				case "ä":
					num = medial ? 199 : 198;
					break;
				case "æ":
					num = 200;
					break;
				case "å":
					num = medial ? 203 : 201;
					break;
				case "í":
					// Medial is checked first, so 206 wins over the neighbour tests.
					if (medial)
					{
						num = 206;
					}
					else if (p1 == p2 || separated || ch1 == "áÇ")
					{
						num = 205;
					}
					else
					{
						num = 204;
					}
					break;
				case "áÇ":
					num = 194;
					break;
				case "=":
					// 61 needs all positions distinct and medial false. Otherwise 32 sends ch2 to
					// the last check.
					num = (lastBranch && !medial) ? 61 : 32;
					break;
				default:
					num = 32;
					// For example, 'A' gives 65 and '5' gives 128 + 5 = 133. Any unlisted
					// character stays 32.
					if (ch2.Length == 1)
					{
						char letter = ch2[0];
						if ((letter >= 'A' && letter <= 'Z') || (letter >= 'a' && letter <= 'z') || letter == '/' || letter == '.' || letter == ':' || letter == '-' || letter == '+' || letter == '%')
						{
							num = letter;
						}
						else if (letter >= '0' && letter <= '9')
						{
							num = 128 + (letter - '0');
						}
						else if (letter == '?')
						{
							num = 140;
						}
					}
					break;
				}
			}
			// A multi-character ch2 that ends at 32 makes Convert.ToChar throw here.
			if (ch2 != "" && (num == -1 || num == 32))
			{
				char code = Convert.ToChar(ch2);
				if (code == 'û' || code == 'ø' || code == 'ù' || code == 'õ' || code == 'ô' || code == 'ó' || code == 'ò' || code == 'ñ' || code == '\u008A' || code == '*' || code == 'å' || code == 'à' || code == 'ä' || code == '[' || code == ']' || code == 'Ò' || code == 'Ü' || code == 'Ù' || code == 'Ø' || code == 'Ú' || code == 'Û' || code == 'Ó' || code == 'Ô')
				{
					num = code;
				}
			}
			return num;
		}
	}
}
