/*
 * Declares plain data holders nested in MainForm, each filled only by field initializers. Progekt
 * wraps one MYProgektFields, which holds flags, decimal values and six object slots for a project.
 * OldPrNameFields holds five text slots. ProgramSeting holds column sizes, an int value and four
 * text prefixes. A static ProgramSeting instance is built once with these defaults, beside a
 * static file-name string.
 */
using System.Windows.Forms;
using Microsoft.CSharp;
using System.Resources;
using Microsoft.Office.Interop.Excel;

using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Runtime.CompilerServices;

namespace GalvaFen {
		public partial class MainForm : System.Windows.Forms.Form {
		
		/// <summary>
		/// Public, static and not readonly, so any code can replace this name at run time; it holds
		/// a bare name with no directory.
		/// </summary>
		public static string SetingFileName = "settings.xml";
		
		/// <summary>
		/// Shared through the class rather than a form instance and created once with
		/// ProgramSeting's initializer defaults; it is not readonly, so a new instance can replace
		/// it.
		/// </summary>
		public static MainForm.ProgramSeting ProgramSet = new MainForm.ProgramSeting();
		
		public class MYProgektFields
		{
			public bool WL4T;
			public bool WL4M = true;
			public bool CAN_CNC;
			public bool LVDS_CNC;
			public string StanokName = "начальная загрузка";
			public bool MonoCNC = true;
			
			/// <summary>
			/// Typed as object, not string, so any value can be stored here; all six slots start
			/// with the same text.
			/// </summary>
			public object X1_FB = "TTL";
			public object X2_FB = "TTL";
			public object X3_FB = "TTL";
			public object X4_FB = "TTL";
			public object X5_FB = "TTL";
			public object X6_FB = "TTL";
			
			public bool AktivPlat1 = true;
			public decimal AdresPlat1 = 288;
			public bool In0Plat1;
			public bool In32Plat1;
			public bool In64Plat1 = true;
			public bool In88Plat1;
			public bool OutRelePlat1;
			public bool OutKeyPlat1 = true;
			public bool Out24Plat1;
			public bool Out48Plat1 = true;
			
			public bool AktivPlat2;
			public decimal AdresPlat2 = 296;
			public bool In0Plat2;
			public bool In32Plat2;
			public bool In64Plat2 = true;
			public bool In88Plat2;
			public bool OutRelePlat2;
			public bool OutKeyPlat2 = true;
			public bool Out0Plat2;
			public bool Out24Plat2;
			public bool Out48Plat2 = true;
			public bool OnliIO;
			
			public bool AddRam = true;
			public bool AddParam = true;
			public bool AddPult = true;
			public bool AddSYS = true;
			
			public MYProgektFields()
			{
			}
		}
		
		public class Progekt
		{
			public MainForm.MYProgektFields Fields;
			
			public Progekt()
			{
				// Created here, so a new Progekt starts with a non-null Fields holding all
				// defaults.
				this.Fields = new MainForm.MYProgektFields();
			}
		}
		
		public class OldPrNameFields
		{
			/// <summary>
			/// All five start as empty strings, not null.
			/// </summary>
			public string Old1 = "";
			public string Old2 = "";
			public string Old3 = "";
			public string Old4 = "";
			public string Old5 = "";
			
			public OldPrNameFields()
			{
			}
		}
		
		public class ProgramSeting
		{
			public decimal IOCollumPin = 5;
			public decimal IOCollumBit = 7;
			public decimal IOCollumName = 30;
			public decimal IOColumOldCnc = 30;
			public decimal IOColumKoment = 20;
			public decimal IOColumMax = 100;
			public decimal TTLCollumPin = 6;
			public decimal TTLCollumName = 35;
			public decimal TTLColumOldCnc = 35;
			public decimal TTLColumKoment = 20;

			/// <summary>
			/// An int, unlike the decimal values above.
			/// </summary>
			public int TimeAvtoSave = 120000;
			public bool AutoTextOn = true;
			public string AutoTextIn = "i_";
			public string AutoTextOut = "o_";
			public string AutoTextIn2 = "i2_";
			public string AutoTextOut2 = "o2_";
			
			public ProgramSeting()
			{
			}
		}
	}
}
