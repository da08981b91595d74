/*
 * Keeps a lookup table from integer device-family codes to DeviceFamilyInfo records, filled once
 * by DeviceFamily's static constructor. Most records carry only a display name. The XT7 / Ekip
 * Touch M4 record and the three M4M records also carry a register-read recipe and a NameDictionary
 * of variant names. For those, a caller picks the record for a family code and calls GetProductId
 * with a ModbusProtocol, which reads the product-id registers and converts them to a variant id.
 * The caller then passes that id to GetName, which falls back to the plain Name when no id is
 * given or the id is not in the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;
using static EkipConnect.Services.Communication.CommunicationManager;

namespace EkipConnect.Models
{
	/// <summary>
	/// Family codes are plain int constants, so any integer can be used to index Dictionary. The
	/// values are not contiguous, and not every constant gets an entry: EKIP_COM_HUB,
	/// SSCB_TRIP_UNIT, EQMATIC and several others are never assigned below. Indexing Dictionary
	/// with such a code throws KeyNotFoundException.
	/// </summary>
	public static class DeviceFamily
	{
		/// <summary>
		/// Code 0 has its own "Unknown" entry, so it resolves like any other family.
		/// </summary>
		public const int UNKNOWN = 0;
		public const int AUXE = 1;
		public const int PR112 = 2;
		public const int EKIP_MI = 3;
		public const int EKIP_LS_I = 4;
		public const int EKIP_I = 5;
		public const int EKIP_NLS_I = 6;
		public const int EKIP_GLS_I = 7;
		public const int EKIP_MLIU = 8;
		public const int EKIP_LSIG = 9;
		public const int EKIP_LSI = 10;
		public const int EKIP_MLRIU = 11;
		public const int PR113 = 12;
		public const int PR121HF = 13;
		public const int PR122HF = 14;
		public const int PR331HF = 15;
		public const int PR332HF = 16;
		public const int PR122VF = 17;
		public const int EKIP_ELSIG = 18;
		public const int EKIP_LS = 19;
		public const int PR221 = 20;
		public const int EKIP_MLRIU_TMAX = 21;
		public const int PR212_P = 22;
		public const int GPRSM = 23;
		public const int SIGNALLING_10K = 24;
		public const int EKIP_ELSIG_TMAX = 27;
		public const int SIGNALLING_MODBUSTCP = 28;
		public const int EKIP_LIG = 29;
		public const int ITS2 = 30;
		public const int SD_P2 = 32;
		public const int PR212 = 33;
		public const int EKIP_LSIG_STEP = 35;
		public const int PR332MM = 37;
		public const int PR212MP = 42;
		public const int ATS021 = 48;
		public const int ATS022 = 49;
		public const int M2M_RTU = 57;
		public const int PR020 = 62;
		public const int PR021 = 63;

		public const int RC223 = 64;
		public const int PR223DS = 65;
		public const int PR223EF = 66;
		public const int PR222 = 67;
		public const int M2M_ETHERNET = 71;
		public const int EM400 = 72;
		public const int EKIP_EHUB_2 = 73;
		public const int EKIP_EHUB_1 = 74;
		public const int EKIP_COM_HUB = 75;
		public const int PR121 = 80;
		public const int PR122 = 81;
		public const int PR123 = 82;
		public const int PR232 = 83;
		public const int PR331 = 84;
		public const int PR332 = 85;
		public const int PR333 = 86;
		public const int PR231 = 87;
		public const int PR123DC = 88;
		public const int PR122DC = 89;
		public const int PR232_T8 = 90;
		public const int HMI030_BT = 95;
		public const int HMI030 = 96;
		public const int AD030_DO = 97;
		public const int AD030_AO = 98;
		public const int AD030_MI = 99;
		public const int SD030_DO = 100;
		public const int SD030_AO = 101;
		public const int SD030_DI = 102;
		public const int SD030_D = 103;
		public const int SD030_MI = 104;
		public const int LD030_DO = 105;
		public const int SSCB_TRIP_UNIT = 110;
		public const int SSCB_CONTROL_UNIT = 111;
		public const int MM030 = 112;

		public const int EKIP_DIP = 130;
		public const int EKIP_LCD = 131;
		public const int EKIP_TOUCH = 132;
		public const int EKIP_MULTIMETER = 133;
		public const int EKIP_EK1 = 134;
		public const int EKIP_EK2 = 135;
		/// <summary>
		/// EKIP_TOUCH_M4_ID and XT7_ID are not family codes. They are the variant ids returned by
		/// the XT7_EKIP_TOUCH_M4 converter and the keys of that record's NameDictionary. Their
		/// values 0 and 1 coincide with UNKNOWN and AUXE, so using them as Dictionary keys yields
		/// an unrelated family.
		/// </summary>
		public const int EKIP_TOUCH_M4_ID = 0;
		public const int XT7_ID = 1;
		public const int XT5 = 137;
		public const int XT7_EKIP_DIP = 138;
		public const int XT2_4 = 139;
		public const int LV_ED = 140;
		public const int ETU_ROTARY = 141;
		public const int ETU_LCD = 142;
		public const int EKIP_UP = 143;

		public const int EKIP_DIP_MEASURING = 159;
		public const int EKIP_DIP_M4 = 160;
		public const int EKIP_LCD_M4 = 161;
		public const int XT7_EKIP_TOUCH_M4 = 162;
		public const int TITAN = 192;
		public const int EKIP_LCD_M4_DC = 166;
		public const int EKIP_TOUCH_M4_DC = 167;
		public const int EKIP_UP_PLUS = 168;
		public const int TRUONE_DIP = 170;
		public const int TRUONE_LCD = 171;
		public const int TRUONE_TOUCH = 172;
		public const int TRUCONTROL_DIP = 173;
		public const int TRUCONTROL_LCD = 174;
		public const int TRUCONTROL_TOUCH = 175;
		public const int FENLEVIO_KL_FRAME = 186;
		public const int FENLEVIO_NNS_FRAME = 187;
		public const int FENLEVIO_HJ_FRAME = 188;
		public const int CSU_2 = 199;
		public const int TVOC_2 = 200;

		public const int CMS700 = 256;
		public const int REF542 = 257;
		public const int EQMETER = 258;
		public const int PM556 = 267;
		public const int PM556_METER = 268;
		public const int PM556_BREAKER = 269;
		public const int PM556_DI = 270;
		public const int PM556_DO = 271;
		public const int PM556_MI = 272;
		public const int EQMATIC = 273;
		public const int POWERVALUE = 274;
		public const int UPSCALE = 275;
		public const int EQMATIC_ELECTRICITY = 277;
		public const int EQMATIC_WATER = 278;
		public const int EQMATIC_GAS = 279;
		public const int EQMATIC_HEAT = 280;
		public const int PCS100AVC = 283;
		public const int IN_SITE_PROM_IO_MODULE = 284;
		public const int IN_SITE_PROM_METER = 285;
		public const int M4M_20 = 286;
		public const int M4M_30 = 287;
		public const int M4M_2X = 289;
		public const int IN_SITE_PROM = 288;
		public const int UMC100 = 306;
		public const int MTQ22 = 307;
		public const int ELIS = 310;
		public const int ELSP = 311;
		public const int PCS120 = 316;
		public const int PDU = 318;
		public const int PDU_TRIPHASE_METER = 317;
		public const int QUAVILIA_DATA_COLLECTOR = 348;
		public const int EKIT = 355;

		/// <summary>
		/// These M4M ids are variant keys for the NameDictionary of M4M_20, M4M_30 and M4M_2X,
		/// matched against the raw product-id register. Like the Touch M4 ids, they overlap family
		/// codes numerically (M4M20_MODBUS_ID = 1 = AUXE), so they belong only to NameDictionary
		/// lookups.
		/// </summary>
		public const int M4M20_MODBUS_ID = 1;
		public const int M4M20_ETHERNET_ID = 2;
		public const int M4M20_IO_MODBUS_RTU_ID = 5;
		public const int M4M20_ROGOWSKY_MODBUS_RTU_ID = 6;
		public const int M4M20_M_RTU_ID = 13;
		public const int M4M20_M_ETHERNET_ID = 14;
		public const int M4M30_MODBUS_ID = 7;
		public const int M4M30_ETHERNET_ID = 8;
		public const int M4M30_IO_MODBUS_RTU_ID = 11;
		public const int M4M30_ROGOWSKY_MODBUS_RTU_ID = 12;
		public const int M4M30_M_RTU_ID = 27;
		public const int M4M30_M_ETHERNET_ID = 28;
		public const int M4M2X_RTU = 15;
		public const int M4M2X_RTU_PQ1 = 16;
		public const int M4M2X_RTU_PQ2 = 17;
		public const int M4M2X_RTU_RTS = 18;
		public const int M4M2X_RTU_PQ1R = 19;
		public const int M4M2X_RTU_PQ2R = 20;
		public const int M4M2X_ETH = 21;
		public const int M4M2X_ETH_PQ1 = 22;
		public const int M4M2X_ETH_PQ2 = 23;
		public const int M4M2X_ETH_RTS = 24;
		public const int M4M2X_ETH_PQ1R = 25;
		public const int M4M2X_ETH_PQ2R = 26;

		public const int COMPACT_NSX = 1028;
		public const int NEMO_D4 = 1029;
		public const int GE_ENTELLIGUARD_G = 1030;

		/// <summary>
		/// Runs once, before Dictionary is first read. Reading a const does not trigger it, because
		/// const values are substituted at compile time. Entries are stored with the indexer, so a
		/// repeated key replaces the earlier record instead of throwing as Add would.
		/// </summary>
		static DeviceFamily()
		{
			Dictionary = new Dictionary<int, DeviceFamilyInfo>();
			Dictionary[UNKNOWN] = new DeviceFamilyInfo("Unknown");
			Dictionary[AUXE] = new DeviceFamilyInfo("AUX-E (Ekip COM)");
			Dictionary[PR112] = new DeviceFamilyInfo("PR112/PD-M");
			Dictionary[EKIP_MI] = new DeviceFamilyInfo("Ekip M-I");
			Dictionary[EKIP_LS_I] = new DeviceFamilyInfo("Ekip LS/I");
			Dictionary[EKIP_I] = new DeviceFamilyInfo("Ekip I");
			Dictionary[EKIP_NLS_I] = new DeviceFamilyInfo("Ekip N-LS/I");
			Dictionary[EKIP_GLS_I] = new DeviceFamilyInfo("Ekip G-LS/I");
			Dictionary[EKIP_MLIU] = new DeviceFamilyInfo("Ekip M-LIU");
			Dictionary[EKIP_LSIG] = new DeviceFamilyInfo("Ekip LSIG");
			Dictionary[EKIP_LSI] = new DeviceFamilyInfo("Ekip LSI");
			Dictionary[EKIP_MLRIU] = new DeviceFamilyInfo("Ekip M-LRIU");
			Dictionary[PR113] = new DeviceFamilyInfo("PR113/PD-M");
			Dictionary[PR121HF] = new DeviceFamilyInfo("PR121 HF)");
			Dictionary[PR122HF] = new DeviceFamilyInfo("PR122 HF)");
			Dictionary[PR331HF] = new DeviceFamilyInfo("PR331 HF)");
			Dictionary[PR332HF] = new DeviceFamilyInfo("PR332 HF)");
			Dictionary[PR122VF] = new DeviceFamilyInfo("PR122 VF");
			Dictionary[EKIP_ELSIG] = new DeviceFamilyInfo("Ekip E-LSIG");
			Dictionary[EKIP_LS] = new DeviceFamilyInfo("Ekip LS (DRALETO)");
			Dictionary[PR221] = new DeviceFamilyInfo("PR221");
			Dictionary[EKIP_MLRIU_TMAX] = new DeviceFamilyInfo("Ekip M-LRIU Tmax");
			Dictionary[PR212_P] = new DeviceFamilyInfo("PR212/P");
			Dictionary[GPRSM] = new DeviceFamilyInfo("GPRS-M");
			Dictionary[SIGNALLING_10K] = new DeviceFamilyInfo("Ekip Signalling 10K");
			Dictionary[EKIP_ELSIG_TMAX] = new DeviceFamilyInfo("Ekip E-LSIG Tmax");
			Dictionary[SIGNALLING_MODBUSTCP] = new DeviceFamilyInfo("Ekip Signalling Modbus TCP");
			Dictionary[EKIP_LIG] = new DeviceFamilyInfo("Ekip LIG");
			Dictionary[ITS2] = new DeviceFamilyInfo("ITS2");
			Dictionary[SD_P2] = new DeviceFamilyInfo("SD-P2");
			Dictionary[PR212] = new DeviceFamilyInfo("PR212");
			Dictionary[EKIP_LSIG_STEP] = new DeviceFamilyInfo("Ekip LSIG Step");
			Dictionary[PR332MM] = new DeviceFamilyInfo("PR332MM");
			Dictionary[PR212MP] = new DeviceFamilyInfo("PR212MP");
			Dictionary[ATS021] = new DeviceFamilyInfo("ATS021");
			Dictionary[ATS022] = new DeviceFamilyInfo("ATS022");
			Dictionary[M2M_RTU] = new DeviceFamilyInfo("M2M RTU");
			Dictionary[PR020] = new DeviceFamilyInfo("PR020");
			Dictionary[PR021] = new DeviceFamilyInfo("PR021");

			Dictionary[RC223] = new DeviceFamilyInfo("RC223");
			Dictionary[PR223DS] = new DeviceFamilyInfo("PR223DS");
			Dictionary[PR223EF] = new DeviceFamilyInfo("PR223EF");
			Dictionary[PR222] = new DeviceFamilyInfo("PR222DS");
			Dictionary[M2M_ETHERNET] = new DeviceFamilyInfo("M2M Ethernet");
			Dictionary[EM400] = new DeviceFamilyInfo("EM400");
			Dictionary[EKIP_EHUB_2] = new DeviceFamilyInfo("E-Hub 2.0");
			Dictionary[EKIP_EHUB_1] = new DeviceFamilyInfo("Ekip E-Hub");
			Dictionary[PR121] = new DeviceFamilyInfo("PR121");
			Dictionary[PR122] = new DeviceFamilyInfo("PR122");
			Dictionary[PR123] = new DeviceFamilyInfo("PR123");
			Dictionary[PR232] = new DeviceFamilyInfo("PR232");
			Dictionary[PR331] = new DeviceFamilyInfo("PR331");
			Dictionary[PR332] = new DeviceFamilyInfo("PR332");
			Dictionary[PR333] = new DeviceFamilyInfo("PR333");
			Dictionary[PR231] = new DeviceFamilyInfo("PR231");
			Dictionary[PR123DC] = new DeviceFamilyInfo("PR123 DC");
			Dictionary[PR122DC] = new DeviceFamilyInfo("PR122 DC");
			Dictionary[PR232_T8] = new DeviceFamilyInfo("PR232 per T8");
			Dictionary[HMI030_BT] = new DeviceFamilyInfo("HMI030-BT");
			Dictionary[HMI030] = new DeviceFamilyInfo("HMI030");
			Dictionary[AD030_DO] = new DeviceFamilyInfo("AD030 DO");
			Dictionary[AD030_AO] = new DeviceFamilyInfo("AD030 AO");
			Dictionary[AD030_MI] = new DeviceFamilyInfo("AD030 MI");
			Dictionary[SD030_DO] = new DeviceFamilyInfo("SD030 DO");
			Dictionary[SD030_AO] = new DeviceFamilyInfo("SD030 AO");
			Dictionary[SD030_DI] = new DeviceFamilyInfo("SD030 DI");
			Dictionary[SD030_D] = new DeviceFamilyInfo("SD030 D");
			Dictionary[SD030_MI] = new DeviceFamilyInfo("SD030 MI");
			Dictionary[LD030_DO] = new DeviceFamilyInfo("LD030 DO");
			Dictionary[MM030] = new DeviceFamilyInfo("MM030");
			Dictionary[EKIP_DIP] = new DeviceFamilyInfo("Ekip Dip");
			Dictionary[EKIP_LCD] = new DeviceFamilyInfo("Ekip LCD");
			Dictionary[EKIP_TOUCH] = new DeviceFamilyInfo("Ekip Touch Grey");
			Dictionary[EKIP_MULTIMETER] = new DeviceFamilyInfo("Ekip Multimeter");
			Dictionary[XT5] = new DeviceFamilyInfo("XT5");
			Dictionary[XT7_EKIP_DIP] = new DeviceFamilyInfo("XT7 Ekip Dip");
			Dictionary[XT2_4] = new DeviceFamilyInfo("XT2/4");
			Dictionary[LV_ED] = new DeviceFamilyInfo("LV-ED");
			Dictionary[ETU_ROTARY] = new DeviceFamilyInfo("ETU Rotary");
			Dictionary[ETU_LCD] = new DeviceFamilyInfo("ETU LCD");
			Dictionary[EKIP_UP] = new DeviceFamilyInfo("Ekip UP");
			Dictionary[EKIP_DIP_MEASURING] = new DeviceFamilyInfo("Ekip Dip Measuring");
			// Built with the parameterless constructor, so Name stays null and GetName returns
			// null for any id other than 0 or 1. The product id is 8 reserved holding registers
			// starting at 0x1840, which the converter treats as up to 16 bytes of text.
			Dictionary[XT7_EKIP_TOUCH_M4] = new DeviceFamilyInfo {
				NameDictionary = new Dictionary<int, string>{{ 0, "Ekip Touch Black" }, { 1, "XT7" }},
				ProductIdAddress = 0x1840,
				ProductIdLength = 8,
				ProductIdRegisterType = RegisterType.ReservedHoldingRegister,
				ProductIdConverter = w => {
					// Flattens the words into a byte array twice their length, with each word's
					// HiByte placed before its LowByte. With 8 registers this gives 16 bytes.
					var bytes = new byte[w.Length * 2];
					for (int i = 0; i < w.Length; i++) {
						bytes[i * 2] = WordHelper.HiByte(w[i]);
						bytes[i * 2 + 1] = WordHelper.LowByte(w[i]);
					}
					// Keeps the bytes before the first zero byte and widens each one to a char.
					// For bytes 'X','T','7',0,'A' the name is "XT7", and the 'A' after the zero is
					// ignored. If no zero byte occurs, all 16 bytes are used.
					var name = new string(bytes.TakeWhile(b => b != 0).Select(b => (char)b).ToArray());
					// Any name that contains XT7 selects XT7_ID, not only an exact match. Every
					// other name falls through to EKIP_TOUCH_M4_ID.
					if (name.Contains("XT7"))
						return XT7_ID;
					return EKIP_TOUCH_M4_ID;
				}
			};
			Dictionary[TITAN] = new DeviceFamilyInfo("Titan");
			Dictionary[EKIP_UP_PLUS] = new DeviceFamilyInfo("Ekip UP+");
			Dictionary[REF542] = new DeviceFamilyInfo("REF542");
			Dictionary[TRUONE_DIP] = new DeviceFamilyInfo("TruONE Dip");
			Dictionary[TRUONE_LCD] = new DeviceFamilyInfo("TruONE Lcd");
			Dictionary[TRUONE_TOUCH] = new DeviceFamilyInfo("TruONE Touch");
			Dictionary[TRUCONTROL_DIP] = new DeviceFamilyInfo("TruControl Dip");
			Dictionary[TRUCONTROL_LCD] = new DeviceFamilyInfo("TruControl Lcd");
			Dictionary[TRUCONTROL_TOUCH] = new DeviceFamilyInfo("TruControl Touch");
			Dictionary[FENLEVIO_KL_FRAME] = new DeviceFamilyInfo("Fenlevio K/L Frame");
			Dictionary[FENLEVIO_NNS_FRAME] = new DeviceFamilyInfo("Fenlevio N/NS Frame");
			Dictionary[FENLEVIO_HJ_FRAME] = new DeviceFamilyInfo("Fenlevio H/J Frame");
			Dictionary[CSU_2] = new DeviceFamilyInfo("CSU 2");
			Dictionary[TVOC_2] = new DeviceFamilyInfo("TVOC 2");

			Dictionary[CMS700] = new DeviceFamilyInfo("CMS 700");
			// REF542 was already set earlier in this constructor. This indexer assignment replaces
			// that record, so the name in effect is "REF 542".
			Dictionary[REF542] = new DeviceFamilyInfo("REF 542");
			Dictionary[EQMETER] = new DeviceFamilyInfo("EQ Meter");
			Dictionary[PM556] = new DeviceFamilyInfo("PM556");
			Dictionary[PM556_METER] = new DeviceFamilyInfo("PM556 Meter");
			Dictionary[PM556_BREAKER] = new DeviceFamilyInfo("PM556 Breaker");
			Dictionary[PM556_DI] = new DeviceFamilyInfo("PM556 Digital Input");
			Dictionary[PM556_DO] = new DeviceFamilyInfo("PM556 Digital Output");
			Dictionary[PM556_MI] = new DeviceFamilyInfo("PM556 Mixed Input");
			Dictionary[POWERVALUE] = new DeviceFamilyInfo("PowerValue");
			Dictionary[UPSCALE] = new DeviceFamilyInfo("UPScale");
			Dictionary[EQMATIC_ELECTRICITY] = new DeviceFamilyInfo("EQmatic Electricity");
			Dictionary[EQMATIC_WATER] = new DeviceFamilyInfo("EQmatic Water");
			Dictionary[EQMATIC_GAS] = new DeviceFamilyInfo("EQmatic Gas");
			Dictionary[EQMATIC_HEAT] = new DeviceFamilyInfo("EQmatic Heat");
			Dictionary[PCS100AVC] = new DeviceFamilyInfo("PCS100 AVC");
			Dictionary[IN_SITE_PROM_IO_MODULE] = new DeviceFamilyInfo("InSite proM Module");
			Dictionary[IN_SITE_PROM_METER] = new DeviceFamilyInfo("InSite proM Meter");

			// Each of the three M4M records reads one holding register at 0x8910 and uses its raw
			// value as the variant id. For example, a register holding 2 gives M4M20_ETHERNET_ID,
			// and GetName(2) returns "M4M 20 Ethernet". The short is sign-extended to int, so a
			// register above 0x7FFF becomes negative, misses the table and falls back to Name,
			// which is null for these records.
			Dictionary[M4M_20] = new DeviceFamilyInfo {
				NameDictionary = new Dictionary<int, string>{
					{ M4M20_MODBUS_ID, "M4M 20 Modbus" },
					{ M4M20_ETHERNET_ID, "M4M 20 Ethernet" },
					{ M4M20_IO_MODBUS_RTU_ID, "M4M 20 IO Modbus RTU" },
					{ M4M20_ROGOWSKY_MODBUS_RTU_ID, "M4M 20 Rogowsky Modbus RTU" },
					{ M4M20_M_RTU_ID, "M4M 20 M Modbus RTU" },
					{ M4M20_M_ETHERNET_ID, "M4M 20 M Ethernet" },
				},
				ProductIdAddress = 0x8910,
				ProductIdLength = 1,
				ProductIdRegisterType = RegisterType.HoldingRegister,
				ProductIdConverter = w => w[0]
			};

			// Same register and conversion as M4M_20; only the variant table differs. The id read
			// from the device is therefore interpreted against the table of whichever family code
			// the caller chose.
			Dictionary[M4M_30] = new DeviceFamilyInfo {
				NameDictionary = new Dictionary<int, string>{
					{ M4M30_MODBUS_ID, "M4M 30 Modbus" },
					{ M4M30_ETHERNET_ID, "M4M 30 Ethernet" },
					{ M4M30_IO_MODBUS_RTU_ID, "M4M 30 IO Modbus RTU" },
					{ M4M30_ROGOWSKY_MODBUS_RTU_ID, "M4M 30 Rogowsky Modbus RTU" },
					{ M4M30_M_RTU_ID, "M4M 30 M Modbus RTU" },
					{ M4M30_M_ETHERNET_ID, "M4M 30 M Ethernet" },
				},
				ProductIdAddress = 0x8910,
				ProductIdLength = 1,
				ProductIdRegisterType = RegisterType.HoldingRegister,
				ProductIdConverter = w => w[0]
			};

			// Uses ids 15 to 26. M4M 20 uses 1, 2, 5, 6, 13 and 14, and M4M 30 uses 7, 8, 11, 12,
			// 27 and 28, so every id across the three tables is distinct and a register value
			// matches in at most one of them.
			Dictionary[M4M_2X] = new DeviceFamilyInfo {
				NameDictionary = new Dictionary<int, string>{
					{ M4M2X_RTU, "M4M 2X Modbus RTU" },
					{ M4M2X_RTU_PQ1, "M4M 2X Modbus RTU PQ1" },
					{ M4M2X_RTU_PQ2, "M4M 2X Modbus RTU PQ2" },
					{ M4M2X_RTU_RTS, "M4M 2X Modbus RTU RTS" },
					{ M4M2X_RTU_PQ1R, "M4M 2X Modbus RTU PQ1R" },
					{ M4M2X_RTU_PQ2R, "M4M 2X Modbus RTU PQ2R" },
					{ M4M2X_ETH, "M4M 2X Ethernet" },
					{ M4M2X_ETH_PQ1, "M4M 2X Ethernet PQ1" },
					{ M4M2X_ETH_PQ2, "M4M 2X Ethernet PQ2" },
					{ M4M2X_ETH_RTS, "M4M 2X Ethernet RTS" },
					{ M4M2X_ETH_PQ1R, "M4M 2X Ethernet PQ1R" },
					{ M4M2X_ETH_PQ2R, "M4M 2X Ethernet PQ2R" },
				},
				ProductIdAddress = 0x8910,
				ProductIdLength = 1,
				ProductIdRegisterType = RegisterType.HoldingRegister,
				ProductIdConverter = w => w[0]
			};

			Dictionary[IN_SITE_PROM] = new DeviceFamilyInfo("InSite proM");
			Dictionary[UMC100] = new DeviceFamilyInfo("UMC100");
			Dictionary[MTQ22] = new DeviceFamilyInfo("MTQ22");
			Dictionary[ELIS] = new DeviceFamilyInfo("UPS ELIS");
			Dictionary[ELSP] = new DeviceFamilyInfo("UPS ELSP");
			Dictionary[PCS120] = new DeviceFamilyInfo("PCS 120");

			Dictionary[COMPACT_NSX] = new DeviceFamilyInfo("Compact NSX");
			Dictionary[NEMO_D4] = new DeviceFamilyInfo("Nemo D4");
			Dictionary[GE_ENTELLIGUARD_G] = new DeviceFamilyInfo("GE Entelliguard G");
			Dictionary[PDU] = new DeviceFamilyInfo("PDU");
			Dictionary[PDU_TRIPHASE_METER] = new DeviceFamilyInfo("PDU TriPhase Meter");

			Dictionary[EKIT] = new DeviceFamilyInfo("E-kit");
		}

		/// <summary>
		/// The setter is private and only the static constructor assigns it, but the dictionary
		/// itself is mutable and shared by every caller. Dictionary[code] throws for codes without
		/// an entry, while TryGetValue reports false.
		/// </summary>
		public static Dictionary<int, DeviceFamilyInfo> Dictionary { get; private set; }
	}

	/// <summary>
	/// Describes one family: a display name and, for some families, how to read a product id from
	/// the device and map it to a variant name.
	/// </summary>
	public class DeviceFamilyInfo
	{
		/// <summary>
		/// Starts as an empty table, so GetName can call ContainsKey on records built with the
		/// name-only constructor and simply fall back to Name.
		/// </summary>
		public Dictionary<int, string> NameDictionary { get; set; } = new Dictionary<int, string>();
		/// <summary>
		/// Used with object initializers for records that define a product-id read. Name is
		/// get-only and cannot be set from an initializer, so it stays null on these records.
		/// </summary>
		public DeviceFamilyInfo() { }
		public DeviceFamilyInfo(string name)
		{
			this.Name = name;
		}

		/// <summary>
		/// ProductIdAddress, ProductIdLength and ProductIdRegisterType describe the register block
		/// that GetProductId reads. On name-only records the address and length stay 0.
		/// </summary>
		public int ProductIdAddress { get; set; }
		public int ProductIdLength { get; set; }
		public RegisterType ProductIdRegisterType { get; set; }
		/// <summary>
		/// Turns the raw registers read by GetProductId into a variant id that is used as a
		/// NameDictionary key. It is null on records built with the name constructor.
		/// </summary>
		public Func<short[], int> ProductIdConverter { get; set; }

		/// <summary>
		/// Set only by the string constructor; otherwise null.
		/// </summary>
		public string Name { get; }
		/// <summary>
		/// Returns the variant name only when id has a value and that value is a key in
		/// NameDictionary. With no id, or an id absent from the table, the result is Name, which
		/// may be null.
		/// </summary>
		public string GetName(int? id = null)
		{
			if (id.HasValue && NameDictionary.ContainsKey(id.Value))
			{
				return NameDictionary[id.Value];
			}
			return Name;
		}

		/// <summary>
		/// Builds a NumericListVariable, points its MapItem at the configured register block, reads
		/// it through the given protocol, and passes the resulting registers to ProductIdConverter.
		/// Invoking the converter on a record that never set it throws NullReferenceException, so
		/// this is meant only for records that define a product-id read.
		/// </summary>
		public int GetProductId(ModbusProtocol protocol)
		{
			var list = new NumericListVariable();
			MapItem mapItem = list.MapItem;
			mapItem.Length = ProductIdLength;
			mapItem.Address = ProductIdAddress;
			mapItem.RegisterType = ProductIdRegisterType;
			protocol.Read(mapItem);

			// The returned value is a variant id, not a family code. It is meant to be passed to
			// GetName on the same record.
			return ProductIdConverter(mapItem.Registers);
		}
	}
}
