/// <summary>
/// Holds the integer character codes of the lowercase letters a to z as static fields, which the
/// static constructor fills with 97 to 122, their ASCII values, before any field is first read. The
/// values are consecutive, so subtracting CodeA gives a letter's position: CodeE - CodeA = 101 - 97
/// = 4. The fields are static and writable, and the empty instance constructor adds no state.
/// </summary>
public class LetterCodes {
	
	public static int CodeA;
	
	public static int CodeB;
	
	public static int CodeC;
	
	public static int CodeD;
	
	public static int CodeE;
	
	public static int CodeF;
	
	public static int CodeG;
	
	public static int CodeH;
	
	public static int CodeI;
	
	public static int CodeJ;
	
	public static int CodeK;
	
	public static int CodeL;
	
	public static int CodeM;
	
	public static int CodeN;
	
	public static int CodeO;
	
	public static int CodeP;
	
	public static int CodeQ;
	
	public static int CodeR;
	
	public static int CodeS;
	
	public static int CodeT;
	
	public static int CodeU;
	
	public static int CodeV;
	
	public static int CodeW;
	
	public static int CodeX;
	
	public static int CodeY;
	
	public static int CodeZ;

	public LetterCodes() {
	}

	/// <summary>
	/// Runs once, before the first access to any field; the assignments keep each code one above
	/// the previous letter's code.
	/// </summary>
	static LetterCodes() {
		LetterCodes.CodeA = 97;
		LetterCodes.CodeB = 98;
		LetterCodes.CodeC = 99;
		LetterCodes.CodeD = 100;
		LetterCodes.CodeE = 101;
		LetterCodes.CodeF = 102;
		LetterCodes.CodeG = 103;
		LetterCodes.CodeH = 104;
		LetterCodes.CodeI = 105;
		LetterCodes.CodeJ = 106;
		LetterCodes.CodeK = 107;
		LetterCodes.CodeL = 108;
		LetterCodes.CodeM = 109;
		LetterCodes.CodeN = 110;
		LetterCodes.CodeO = 111;
		LetterCodes.CodeP = 112;
		LetterCodes.CodeQ = 113;
		LetterCodes.CodeR = 114;
		LetterCodes.CodeS = 115;
		LetterCodes.CodeT = 116;
		LetterCodes.CodeU = 117;
		LetterCodes.CodeV = 118;
		LetterCodes.CodeW = 119;
		LetterCodes.CodeX = 120;
		LetterCodes.CodeY = 121;
		LetterCodes.CodeZ = 122;
	}
}
