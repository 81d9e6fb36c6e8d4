/*
 * Keeps 78 strings in one byte array, restores the bytes once in the static constructor, and
 * returns each string through its own getter. Each getter decodes its UTF-8 slice on the first
 * call and caches the result. The runtime runs the static constructor before any static member is
 * first used, so both arrays are ready before a getter can read them. Each getter passes a fixed
 * slot index, byte offset and byte length to Decode, which fills the matching CachedStrings slot
 * so later calls skip decoding. The slices run back to back from offset 0 to 1232, the full length
 * of EncodedBytes, with no gaps or overlaps.
 */
using System.Text;
namespace Resources;

/// <summary>
/// Holds only static state; every getter shares the two arrays below.
/// </summary>
internal class StringTable
{
	/// <summary>
	/// Once the static constructor finishes, this holds the restored bytes rather than the
	/// initializer values. The getters' offsets still match because the restoring transform changes
	/// each byte in place without moving it.
	/// </summary>
	internal static byte[] EncodedBytes;

	/// <summary>
	/// One slot per getter, indexed 0 to 77, where a null slot means that string has not been
	/// decoded yet. The array length of 78 must equal the highest getter index plus one, or the
	/// last getter throws IndexOutOfRangeException.
	/// </summary>
	internal static string[] CachedStrings;

	/// <summary>
	/// Reads length bytes starting at offset as UTF-8. Length counts bytes, not characters, so a
	/// slice with multi-byte sequences gives a shorter string. An offset and length that run past
	/// the end of EncodedBytes make Encoding.GetString throw ArgumentOutOfRangeException.
	/// </summary>
	private static string Decode(int index, int offset, int length)
	{
		string value = Encoding.UTF8.GetString(EncodedBytes, offset, length);
		// Storing the string before returning it lets the null check in each getter skip Decode
		// next time. If two threads call one getter at once, both may decode and store. The two
		// strings have equal content, so whichever write lands last leaves the same value.
		CachedStrings[index] = value;
		return value;
	}

	public static string GetString00()
	{
		// The null-coalescing operator returns the cached slot when it is set and otherwise
		// decodes bytes 0 to 11. Every getter below follows this pattern with its own slot and
		// slice.
		return CachedStrings[0] ?? Decode(0, 0, 12);
	}

	public static string GetString01()
	{
		// A zero-length slice decodes to the empty string. Because the empty string is not null,
		// it is cached, and later calls return it without decoding. Offset 12 is also where the
		// next slice starts, so this entry uses up no bytes.
		return CachedStrings[1] ?? Decode(1, 12, 0);
	}

	public static string GetString02()
	{
		// Starts at 12 because the previous slice took bytes 0 to 11 and the zero-length entry
		// before this one added nothing.
		return CachedStrings[2] ?? Decode(2, 12, 17);
	}

	public static string GetString03()
	{
		return CachedStrings[3] ?? Decode(3, 29, 13);
	}

	public static string GetString04()
	{
		return CachedStrings[4] ?? Decode(4, 42, 19);
	}

	public static string GetString05()
	{
		return CachedStrings[5] ?? Decode(5, 61, 12);
	}

	public static string GetString06()
	{
		return CachedStrings[6] ?? Decode(6, 73, 13);
	}

	public static string GetString07()
	{
		return CachedStrings[7] ?? Decode(7, 86, 17);
	}

	public static string GetString08()
	{
		return CachedStrings[8] ?? Decode(8, 103, 19);
	}

	public static string GetString09()
	{
		return CachedStrings[9] ?? Decode(9, 122, 10);
	}

	public static string GetString10()
	{
		return CachedStrings[10] ?? Decode(10, 132, 9);
	}

	public static string GetString11()
	{
		return CachedStrings[11] ?? Decode(11, 141, 12);
	}

	public static string GetString12()
	{
		return CachedStrings[12] ?? Decode(12, 153, 18);
	}

	public static string GetString13()
	{
		return CachedStrings[13] ?? Decode(13, 171, 24);
	}

	public static string GetString14()
	{
		return CachedStrings[14] ?? Decode(14, 195, 16);
	}

	public static string GetString15()
	{
		return CachedStrings[15] ?? Decode(15, 211, 12);
	}

	public static string GetString16()
	{
		return CachedStrings[16] ?? Decode(16, 223, 31);
	}

	public static string GetString17()
	{
		// This one-byte slice gives one character if that byte is below 0x80. Any other single
		// byte is an incomplete UTF-8 sequence and decodes to the replacement character.
		return CachedStrings[17] ?? Decode(17, 254, 1);
	}

	public static string GetString18()
	{
		return CachedStrings[18] ?? Decode(18, 255, 18);
	}

	public static string GetString19()
	{
		return CachedStrings[19] ?? Decode(19, 273, 45);
	}

	public static string GetString20()
	{
		// At 73 bytes, spanning offsets 318 to 390, this is the longest slice in the table.
		return CachedStrings[20] ?? Decode(20, 318, 73);
	}

	public static string GetString21()
	{
		return CachedStrings[21] ?? Decode(21, 391, 45);
	}

	public static string GetString22()
	{
		return CachedStrings[22] ?? Decode(22, 436, 14);
	}

	public static string GetString23()
	{
		return CachedStrings[23] ?? Decode(23, 450, 13);
	}

	public static string GetString24()
	{
		return CachedStrings[24] ?? Decode(24, 463, 31);
	}

	public static string GetString25()
	{
		return CachedStrings[25] ?? Decode(25, 494, 19);
	}

	public static string GetString26()
	{
		return CachedStrings[26] ?? Decode(26, 513, 30);
	}

	public static string GetString27()
	{
		// Another one-byte slice; offsets 543 and 544 sit next to each other, so the following
		// getter starts right after it.
		return CachedStrings[27] ?? Decode(27, 543, 1);
	}

	public static string GetString28()
	{
		return CachedStrings[28] ?? Decode(28, 544, 4);
	}

	public static string GetString29()
	{
		return CachedStrings[29] ?? Decode(29, 548, 5);
	}

	public static string GetString30()
	{
		return CachedStrings[30] ?? Decode(30, 553, 12);
	}

	public static string GetString31()
	{
		return CachedStrings[31] ?? Decode(31, 565, 1);
	}

	public static string GetString32()
	{
		return CachedStrings[32] ?? Decode(32, 566, 3);
	}

	public static string GetString33()
	{
		return CachedStrings[33] ?? Decode(33, 569, 18);
	}

	public static string GetString34()
	{
		return CachedStrings[34] ?? Decode(34, 587, 16);
	}

	public static string GetString35()
	{
		return CachedStrings[35] ?? Decode(35, 603, 16);
	}

	public static string GetString36()
	{
		return CachedStrings[36] ?? Decode(36, 619, 12);
	}

	public static string GetString37()
	{
		return CachedStrings[37] ?? Decode(37, 631, 15);
	}

	public static string GetString38()
	{
		// The three bytes at 646 to 648 may decode to anywhere from one to three characters,
		// depending on how UTF-8 groups them.
		return CachedStrings[38] ?? Decode(38, 646, 3);
	}

	public static string GetString39()
	{
		return CachedStrings[39] ?? Decode(39, 649, 24);
	}

	public static string GetString40()
	{
		return CachedStrings[40] ?? Decode(40, 673, 12);
	}

	public static string GetString41()
	{
		return CachedStrings[41] ?? Decode(41, 685, 19);
	}

	public static string GetString42()
	{
		return CachedStrings[42] ?? Decode(42, 704, 6);
	}

	public static string GetString43()
	{
		return CachedStrings[43] ?? Decode(43, 710, 25);
	}

	public static string GetString44()
	{
		return CachedStrings[44] ?? Decode(44, 735, 6);
	}

	public static string GetString45()
	{
		return CachedStrings[45] ?? Decode(45, 741, 14);
	}

	public static string GetString46()
	{
		return CachedStrings[46] ?? Decode(46, 755, 11);
	}

	public static string GetString47()
	{
		// The two-byte slice at 766 and 767 ends where GetString48 begins at 768.
		return CachedStrings[47] ?? Decode(47, 766, 2);
	}

	public static string GetString48()
	{
		return CachedStrings[48] ?? Decode(48, 768, 10);
	}

	public static string GetString49()
	{
		return CachedStrings[49] ?? Decode(49, 778, 17);
	}

	public static string GetString50()
	{
		return CachedStrings[50] ?? Decode(50, 795, 19);
	}

	public static string GetString51()
	{
		return CachedStrings[51] ?? Decode(51, 814, 3);
	}

	public static string GetString52()
	{
		return CachedStrings[52] ?? Decode(52, 817, 6);
	}

	public static string GetString53()
	{
		return CachedStrings[53] ?? Decode(53, 823, 29);
	}

	public static string GetString54()
	{
		return CachedStrings[54] ?? Decode(54, 852, 16);
	}

	public static string GetString55()
	{
		return CachedStrings[55] ?? Decode(55, 868, 14);
	}

	public static string GetString56()
	{
		return CachedStrings[56] ?? Decode(56, 882, 18);
	}

	public static string GetString57()
	{
		return CachedStrings[57] ?? Decode(57, 900, 30);
	}

	public static string GetString58()
	{
		return CachedStrings[58] ?? Decode(58, 930, 16);
	}

	public static string GetString59()
	{
		return CachedStrings[59] ?? Decode(59, 946, 30);
	}

	public static string GetString60()
	{
		return CachedStrings[60] ?? Decode(60, 976, 16);
	}

	public static string GetString61()
	{
		return CachedStrings[61] ?? Decode(61, 992, 18);
	}

	public static string GetString62()
	{
		return CachedStrings[62] ?? Decode(62, 1010, 24);
	}

	public static string GetString63()
	{
		return CachedStrings[63] ?? Decode(63, 1034, 13);
	}

	public static string GetString64()
	{
		return CachedStrings[64] ?? Decode(64, 1047, 16);
	}

	public static string GetString65()
	{
		// The 36 bytes from 1063 to 1098 are the second-longest slice after GetString20.
		return CachedStrings[65] ?? Decode(65, 1063, 36);
	}

	public static string GetString66()
	{
		return CachedStrings[66] ?? Decode(66, 1099, 22);
	}

	public static string GetString67()
	{
		return CachedStrings[67] ?? Decode(67, 1121, 8);
	}

	public static string GetString68()
	{
		return CachedStrings[68] ?? Decode(68, 1129, 13);
	}

	public static string GetString69()
	{
		return CachedStrings[69] ?? Decode(69, 1142, 15);
	}

	public static string GetString70()
	{
		return CachedStrings[70] ?? Decode(70, 1157, 16);
	}

	public static string GetString71()
	{
		return CachedStrings[71] ?? Decode(71, 1173, 13);
	}

	public static string GetString72()
	{
		// This slice is five bytes, from 1186 to 1190.
		return CachedStrings[72] ?? Decode(72, 1186, 5);
	}

	public static string GetString73()
	{
		return CachedStrings[73] ?? Decode(73, 1191, 19);
	}

	public static string GetString74()
	{
		return CachedStrings[74] ?? Decode(74, 1210, 6);
	}

	public static string GetString75()
	{
		return CachedStrings[75] ?? Decode(75, 1216, 6);
	}

	public static string GetString76()
	{
		return CachedStrings[76] ?? Decode(76, 1222, 6);
	}

	public static string GetString77()
	{
		// This last slice ends at 1228 + 4 = 1232, which equals EncodedBytes.Length. Adding a
		// string means appending its bytes to the initializer, giving it the next offset and slot,
		// and enlarging CachedStrings to match.
		return CachedStrings[77] ?? Decode(77, 1228, 4);
	}

	static StringTable()
	{
		// All slots start null, so the first call to each getter decodes its slice.
		CachedStrings = new string[78];
		// The values written here are not the decoded bytes; the loop below turns them into the
		// form the getters read.
		EncodedBytes = new byte[]
		{
			216, 194, 203, 193, 250, 202, 212, 217, 224, 204, 216, 144, 197, 200, 202, 209, 223, 195, 204, 244,
			219, 209, 201, 238, 198, 193, 217, 193, 135, 212, 216, 208, 235, 249, 197, 236, 224, 250, 197, 249,
			231, 238, 99, 0, 31, 100, 5, 60, 121, 26, 62, 124, 23, 21, 117, 4, 54, 187, 182, 213,
			191, 244, 251, 229, 147, 166, 141, 135, 155, 166, 152, 136, 143, 0, 98, 82, 5, 100, 112, 6,
			121, 71, 208, 223, 189, 214, 175, 152, 158, 150, 147, 133, 183, 155, 152, 184, 175, 165, 189, 128,
			186, 170, 161, 46, 67, 90, 35, 64, 127, 36, 69, 99, 51, 90, 96, 63, 84, 65, 244, 251,
			147, 250, 244, 165, 190, 190, 167, 251, 99, 72, 71, 71, 98, 64, 75, 122, 75, 77, 68, 78,
			81, 196, 167, 136, 217, 185, 136, 222, 170, 132, 213, 160, 144, 99, 66, 94, 82, 66, 93, 71,
			111, 37, 95, 108, 108, 92, 105, 127, 116, 102, 114, 72, 104, 105, 97, 119, 72, 127, 106, 55,
			115, 126, 119, 120, 97, 103, 113, 99, 98, 98, 100, 59, 24, 15, 26, 59, 10, 29, 63, 8,
			16, 21, 5, 19, 72, 4, 11, 11, 28, 18, 31, 89, 86, 154, 253, 225, 148, 222, 210, 149,
			206, 218, 93, 150, 200, 254, 171, 202, 253, 172, 207, 218, 161, 192, 235, 29, 163, 194, 232, 172,
			204, 208, 187, 218, 203, 188, 222, 244, 177, 208, 251, 178, 213, 215, 8, 176, 47, 7, 65, 63,
			37, 76, 47, 56, 65, 33, 9, 66, 37, 12, 71, 38, 58, 88, 59, 46, 93, 60, 17, 94,
			49, 52, 83, 50, 29, 84, 54, 0, 105, 8, 52, 106, 13, 31, 111, 12, 14, 102, 56, 57,
			111, 32, 20, 102, 27, 12, 123, 24, 56, 124, 29, 25, 113, 18, 46, 114, 23, 14, 119, 23,
			95, 8, 107, 85, 13, 108, 124, 14, 99, 111, 8, 84, 81, 2, 111, 112, 25, 122, 111, 26,
			127, 89, 31, 124, 118, 16, 113, 79, 21, 118, 109, 22, 74, 73, 43, 75, 123, 44, 79, 113,
			33, 64, 80, 39, 111, 88, 44, 70, 103, 56, 90, 75, 57, 106, 94, 57, 104, 85, 51, 80,
			65, 52, 85, 107, 201, 170, 177, 202, 175, 164, 19, 206, 161, 190, 195, 162, 154, 196, 167, 173,
			221, 174, 146, 220, 177, 136, 223, 188, 190, 213, 157, 146, 213, 182, 163, 214, 139, 132, 235, 136,
			140, 236, 142, 135, 225, 130, 190, 226, 135, 156, 231, 135, 137, 248, 152, 155, 118, 107, 104, 109,
			97, 41, 63, 62, 60, 45, 111, 37, 23, 68, 0, 29, 26, 31, 86, 66, 77, 73, 90, 26,
			86, 26, 75, 134, 249, 236, 155, 250, 211, 156, 255, 250, 145, 240, 219, 81, 145, 199, 213, 147,
			210, 216, 31, 44, 44, 172, 206, 248, 161, 192, 252, 162, 197, 215, 172, 240, 237, 190, 211, 204,
			189, 222, 203, 190, 211, 237, 179, 208, 193, 180, 213, 202, 138, 67, 29, 30, 75, 36, 57, 78,
			35, 4, 67, 32, 43, 68, 37, 27, 89, 58, 35, 90, 60, 44, 95, 60, 21, 80, 49, 38,
			85, 54, 43, 143, 226, 255, 252, 249, 230, 251, 248, 253, 241, 185, 175, 174, 234, 232, 231, 228,
			246, 243, 247, 234, 234, 176, 166, 178, 189, 118, 17, 13, 112, 58, 54, 118, 107, 124, 11, 104,
			80, 12, 109, 122, 1, 98, 127, 9, 83, 80, 1, 110, 111, 24, 121, 96, 29, 125, 119, 213,
			212, 160, 217, 20, 119, 107, 18, 88, 104, 40, 73, 80, 45, 77, 71, 229, 228, 134, 233, 225,
			238, 47, 113, 114, 63, 80, 77, 61, 102, 114, 245, 56, 90, 84, 51, 83, 92, 49, 79, 106,
			201, 170, 160, 202, 172, 164, 206, 186, 169, 198, 141, 185, 195, 187, 140, 198, 185, 186, 219, 187,
			153, 220, 191, 190, 209, 177, 159, 210, 183, 174, 215, 183, 129, 120, 127, 96, 122, 108, 100, 79,
			119, 119, 116, 110, 104, 99, 107, 102, 111, 118, 125, 119, 106, 77, 115, 114, 102, 71, 117, 105,
			98, 85, 123, 109, 6, 10, 10, 12, 2, 94, 137, 232, 206, 138, 246, 234, 133, 228, 241, 134,
			248, 210, 155, 250, 213, 156, 255, 253, 90, 85, 52, 88, 76, 122, 126, 25, 43, 41, 45, 37,
			124, 172, 207, 208, 161, 192, 252, 162, 197, 207, 108, 99, 10, 114, 98, 9, 49, 45, 40, 9,
			55, 43, 36, 19, 57, 47, 108, 101, 198, 194, 198, 194, 226, 206, 206, 200, 206, 146, 200, 213,
			210, 215, 158, 138, 149, 215, 215, 218, 223, 211, 212, 210, 193, 199, 159, 194, 211, 219, 209, 214,
			254, 207, 231, 234, 220, 224, 227, 249, 192, 246, 244, 245, 233, 233, 170, 171, 180, 247, 249, 251,
			251, 243, 175, 120, 44, 22, 115, 16, 55, 114, 27, 2, 9, 106, 121, 10, 108, 77, 15, 110,
			107, 0, 99, 77, 5, 101, 93, 205, 220, 174, 209, 195, 144, 144, 136, 148, 148, 138, 185, 146,
			153, 153, 197, 219, 131, 168, 167, 167, 189, 184, 165, 185, 161, 171, 141, 164, 168, 178, 141, 177,
			191, 182, 172, 182, 177, 179, 143, 169, 160, 186, 160, 156, 179, 185, 161, 156, 94, 78, 69, 27,
			201, 129, 141, 202, 178, 165, 199, 181, 157, 206, 185, 135, 121, 111, 87, 86, 82, 108, 72, 79,
			91, 67, 125, 84, 88, 66, 125, 65, 111, 102, 239, 167, 175, 232, 156, 139, 229, 151, 187, 232,
			155, 165, 44, 35, 89, 50, 251, 154, 179, 252, 158, 173, 250, 178, 184, 246, 178, 173, 88, 65,
			5, 4, 4, 58, 26, 29, 5, 29, 47, 6, 14, 20, 47, 19, 1, 8, 153, 248, 213, 154,
			252, 207, 148, 220, 218, 148, 212, 203, 94, 81, 56, 92, 62, 36, 39, 37, 29, 59, 62, 36,
			50, 14, 37, 47, 51, 14, 48, 32, 55, 106, 191, 236, 220, 187, 230, 219, 10, 7, 63, 62,
			58, 4, 32, 39, 195, 219, 229, 204, 192, 218, 229, 217, 199, 206, 73, 55, 47, 68, 37, 61,
			89, 57, 51, 145, 152, 231, 149, 210, 194, 214, 222, 247, 217, 219, 208, 208, 248, 201, 253, 253,
			250, 224, 226, 110, 1, 10, 99, 3, 43, 100, 7, 32, 121, 24, 57, 122, 29, 44, 127, 30,
			26, 112, 19, 58, 117, 20, 40, 118, 105, 99, 11, 107, 124, 6, 122, 102, 1, 98, 111, 136,
			139, 134, 131, 128, 182, 146, 139, 141, 207, 209, 181, 144, 147, 148, 149, 162, 130, 133, 145, 148,
			167, 164, 184, 172, 160, 225, 174, 160, 178, 176, 168, 174, 177, 139, 171, 162, 152, 174, 172, 173,
			177, 177, 175, 169, 179, 161, 164, 132, 166, 148, 188, 176, 73, 64, 106, 70, 86, 202, 148, 149,
			196, 186, 162, 201, 147, 144, 193, 174, 175, 19, 30, 109, 23, 119, 72, 73, 66, 64, 115, 89,
			83, 84, 95, 119, 101, 115, 64, 93, 90, 95, 95, 95, 102, 113, 87, 100, 100, 84, 97, 119,
			108, 126, 106, 90, 113, 113, 111, 114, 126, 118, 63, 98, 98, 118, 102, 97, 69, 15, 13, 11,
			27, 8, 8, 8, 14, 6, 20, 4, 9, 23, 1, 11
		};
		// Runs once, inside the static constructor, and rewrites the whole array in place before
		// any getter can run. Running the loop a second time would undo it, because each step is
		// its own inverse.
		for (int index = 0; index < EncodedBytes.Length; index++)
		{
			// Each byte is XORed with its position and with 0xAA. The cast to byte keeps only the
			// low 8 bits, so the key effectively becomes (index & 0xFF) ^ 0xAA and repeats every
			// 256 positions. For example, at index 300 the low byte is 44, so the key is 44 ^ 170
			// = 134, the same key used at index 44. A stored byte is therefore the wanted byte
			// XORed with that same key.
			EncodedBytes[index] = (byte)(EncodedBytes[index] ^ index ^ 0xAA);
		}
	}
}
