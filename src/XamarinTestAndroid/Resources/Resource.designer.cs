#pragma warning disable 1591

namespace XamarinTestAndroid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int b = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int back = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int Icon = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int logo = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int Music = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int next = 2130837509;
			
			// aapt resource value: 0x7f020009
			public const int pause = 2130837513;
			
			// aapt resource value: 0x7f020006
			public const int play = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int Dortavan = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int stop = 2130837512;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f060008
			public const int ad_parent = 2131099656;
			
			// aapt resource value: 0x7f060004
			public const int back = 2131099652;
			
			// aapt resource value: 0x7f06000e
			public const int banner = 2131099662;
			
			// aapt resource value: 0x7f06001c
			public const int bback = 2131099676;
			
			// aapt resource value: 0x7f06001e
			public const int bnext = 2131099678;
			
			// aapt resource value: 0x7f06001d
			public const int bplay = 2131099677;
			
			// aapt resource value: 0x7f060007
			public const int btn = 2131099655;
			
			// aapt resource value: 0x7f060010
			public const int button1 = 2131099664;
			
			// aapt resource value: 0x7f060019
			public const int button10 = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int button11 = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int button12 = 2131099675;
			
			// aapt resource value: 0x7f060011
			public const int button2 = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int button3 = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int button4 = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int button5 = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int button6 = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int button7 = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int button8 = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int button9 = 2131099672;
			
			// aapt resource value: 0x7f06000f
			public const int ctaButton = 2131099663;
			
			// aapt resource value: 0x7f06000d
			public const int description = 2131099661;
			
			// aapt resource value: 0x7f060001
			public const int imageView1 = 2131099649;
			
			// aapt resource value: 0x7f060000
			public const int linear = 2131099648;
			
			// aapt resource value: 0x7f060003
			public const int linearLayout1 = 2131099651;
			
			// aapt resource value: 0x7f06000a
			public const int logo = 2131099658;
			
			// aapt resource value: 0x7f060006
			public const int next = 2131099654;
			
			// aapt resource value: 0x7f060005
			public const int play = 2131099653;
			
			// aapt resource value: 0x7f060009
			public const int rvHeader = 2131099657;
			
			// aapt resource value: 0x7f06000c
			public const int sponsored = 2131099660;
			
			// aapt resource value: 0x7f060002
			public const int textView1 = 2131099650;
			
			// aapt resource value: 0x7f06000b
			public const int title = 2131099659;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int about = 2130903040;
			
			// aapt resource value: 0x7f03000d
			public const int Activity_Tasbihat_Fatema2 = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int DoaKhandon1 = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int DoaKhandon2 = 2130903055;
			
			// aapt resource value: 0x7f030018
			public const int Final = 2130903064;
			
			// aapt resource value: 0x7f030001
			public const int m1 = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int m10 = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int m11 = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int m2 = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int m3 = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int m4 = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int m5 = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int m6 = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int m7 = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int m8 = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int m9 = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int Main = 2130903052;
			
			// aapt resource value: 0x7f030014
			public const int NamazGroon1 = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int NamazGroon2 = 2130903061;
			
			// aapt resource value: 0x7f030012
			public const int NamazOgenblick1 = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int NamazOgenblick2 = 2130903059;
			
			// aapt resource value: 0x7f030010
			public const int NamazTojih1 = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int NamazTojih2 = 2130903057;
			
			// aapt resource value: 0x7f030016
			public const int Teachtenkomi1 = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int Teachtenkomi2 = 2130903063;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f040000
			public const int Balance = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int ComingIntoFocus = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int HeartoftheMatter = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int IntheZone = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int Perseverence = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int PowersOfConcentration = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int QuietSatisfaction = 2130968582;
			
			// aapt resource value: 0x7f04000b
			public const int Slide10 = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int Slide11 = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int Slide12 = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int Slide13 = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int Slide14 = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int Slide15 = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int Slide16 = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int Slide17 = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int Slide18 = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int Slide19 = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int Slide20 = 2130968597;
			
			// aapt resource value: 0x7f040007
			public const int TheClearing = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int TheSettledMind = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int Think = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int TotalLucidity = 2130968586;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f050001
			public const int ApplicationName = 2131034113;
			
			// aapt resource value: 0x7f050000
			public const int Hello = 2131034112;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
