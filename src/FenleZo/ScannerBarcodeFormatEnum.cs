/*
 * Identifies barcode formats, with NONE at zero and PARTIAL at one ahead of the concrete
 * symbologies, which run from EAN8 through UQRCODE at 26.
 */
namespace FenleZo {
public enum ScannerBarcodeFormatEnum {
	NONE = 0,
	PARTIAL = 1,
	EAN8 = 2,
	UPCE = 3,
	ISBN10 = 4,
	UPCA = 5,
	EAN13 = 6,
	ISBN13 = 7,
	I25 = 8,
	DATABAR = 9,
	DATABAR_EXP = 10,
	CODABAR = 11,
	CODE39 = 12,
	PDF417 = 13,
	QRCODE = 14,
	CODE93 = 15,
	CODE128 = 16,
	AZTEC = 17,
	DATA_MATRIX = 18,
	MAXICODE = 19,
	GS1_128 = 20,
	CODE11 = 21,
	CODE32 = 22,
	MSI = 23,
	CHINESE_POST = 24,
	KOREAN_POST = 25,
	UQRCODE = 26
}
}
