using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace Kyoutsuu.Model.XML
{
	/// <summary>
	/// 報告書入出力仕様パラメタXMLのルートクラス
	/// </summary>
	public abstract class HoukokusyoInputDataXML
	{
		/// <summary>
		/// 報告書入出力仕様パラメタXMLのバージョン定義キー
		/// </summary>
		public static string APPSETTING_KEY_XML_VERSION = "XMLVersion";
		
		/// <summary>
		/// 報告書入出力仕様パラメタXMLのルート名
		/// </summary>
		private static string XML_URI_ROOT = "TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML";

		/// <summary>
		/// 報告書入出力仕様パラメタXSDの基準パス定義キー
		/// </summary>
		private static string APPSETTING_KEY_XSDFILEPATH = "XsdFilePath";
	
		/// <summary>
		/// XML読み込み設定オブジェクトの作成
		/// </summary>
		public static XmlReaderSettings GetXmlReaderSettings()
		{
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.DtdProcessing = DtdProcessing.Parse;
			xmlReaderSettings.ValidationType = ValidationType.Schema;
			xmlReaderSettings.Schemas.Add(XML_URI_ROOT + ".KobetsuHoukokusyoInputDataXML", (string)ConfigurationManager.AppSettings[APPSETTING_KEY_XSDFILEPATH] + "KobetsuHoukokusyoInputDataXML.xsd");
			xmlReaderSettings.Schemas.Add(XML_URI_ROOT + ".KenkyuuSotiHoukokusyoInputDataXML", (string)ConfigurationManager.AppSettings[APPSETTING_KEY_XSDFILEPATH] + "KenkyuuSotiHoukokusyoInputDataXML.xsd");
			xmlReaderSettings.XmlResolver = null;
			return xmlReaderSettings;
		}
		
		#region 共通クラス

		/// <summary>
		/// 各機器情報クラス
		/// </summary>
		public class ReportKakuKikiZyoho
		{
			private string ruibetsuField;

			private string ippanMeisyoField;

			private string classBunruiField;

			/// <remarks/>
			public string Ruibetsu
			{
				get
				{
					return this.ruibetsuField;
				}
				set
				{
					this.ruibetsuField = value;
				}
			}

			/// <remarks/>
			public string IppanMeisyo
			{
				get
				{
					return this.ippanMeisyoField;
				}
				set
				{
					this.ippanMeisyoField = value;
				}
			}

			/// <remarks/>
			public string ClassBunrui
			{
				get
				{
					return this.classBunruiField;
				}
				set
				{
					this.classBunruiField = value;
				}
			}
		}
		
		/// <summary>
		/// 報告者情報クラス
		/// </summary>
		public class ReportHoukokusya
		{
			
			private string houkokusya_ZyusyoField;
			
			private string houkokusya_HoujinmeiField;
			
			private string houkokusya_ShimeiField;
			
			/// <remarks/>
			public string Houkokusya_Zyusyo
			{
				get
				{
					return this.houkokusya_ZyusyoField;
				}
				set
				{
					this.houkokusya_ZyusyoField = value;
				}
			}
			
			/// <remarks/>
			public string Houkokusya_Houjinmei
			{
				get
				{
					return this.houkokusya_HoujinmeiField;
				}
				set
				{
					this.houkokusya_HoujinmeiField = value;
				}
			}
			
			/// <remarks/>
			public string Houkokusya_Shimei
			{
				get
				{
					return this.houkokusya_ShimeiField;
				}
				set
				{
					this.houkokusya_ShimeiField = value;
				}
			}
		}

		#endregion
	}

	#region 研究・措置報告書

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML.KenkyuuSotiHoukokusyoInputDataXML")]
	[System.Xml.Serialization.XmlRootAttribute("Report", Namespace="TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML.KenkyuuSotiHoukokusyoInputDataXML", IsNullable=false)]
	public class KenkyuuSotiHoukokusyoInputDataXML : HoukokusyoInputDataXML
	{
	
		private string xMLversionField;
		
		private string shikibetsuBangoField;
		
		private string houkokuKaisuField;
		
		private string houkokuBetsuField;
		
		private string ippouNyusyuBiField;
		
		private string saishinNyusyuBiField;
		
		private string zikaiYoteiBiField;
		
		private string kikiFuguaiZyokyoField;
		
		private string yugaiZisyoZyokyoField;
		
		private string tantousyaField;
		
		private string houzinField;
		
		private string busyoField;
		
		private string zyusyoField;
		
		private string denwaField;
		
		private string faxField;
		
		private string emailField;
		
		private string tikenShikibetsuKigouField;
		
		private ReportKakuKikiZyoho[] kakuKikiZyohoField;
		
		private string[] keikakuTodokedeBiField;
		
		private string tikenGaiyoField;
		
		private string kikiSyosaiField;
		
		private string bunrui1Field;
		
		private string bunrui2Field;
		
		private string bunrui3Field;
		
		private string bikouField;
		
		private string houkokusyoKubunField;
		
		private string houkokusyoKubunRiyuField;
		
		private string tikensyaKubunField;
		
		private string kikiTeikyousyaField;
		
		private string syuttenField;
		
		private string sotizissiKokuField;
		
		private string sotiKubunField;
		
		private string ziyuNyuryokuField;
		
		private string koremadenoTaiouField;
		
		private string kongonoTaiouField;
		
		private string houkokuBiField;
		
		private ReportHoukokusya[] houkokusyaField;
		
		private string yousiki2Field;
	
		/// <remarks/>
		public string XMLversion
		{
			get
			{
				return this.xMLversionField;
			}
			set
			{
				this.xMLversionField = value;
			}
		}
	
		/// <remarks/>
		public string ShikibetsuBango
		{
			get
			{
				return this.shikibetsuBangoField;
			}
			set
			{
				this.shikibetsuBangoField = value;
			}
		}
			
		/// <remarks/>
		public string HoukokuKaisu
		{
			get
			{
				return this.houkokuKaisuField;
			}
			set
			{
				this.houkokuKaisuField = value;
			}
		}
		
		/// <remarks/>
		public string HoukokuBetsu
		{
			get
			{
				return this.houkokuBetsuField;
			}
			set
			{
				this.houkokuBetsuField = value;
			}
		}
		
		/// <remarks/>
		public string IppouNyusyuBi
		{
			get
			{
				return this.ippouNyusyuBiField;
			}
			set
			{
				this.ippouNyusyuBiField = value;
			}
		}
		
		/// <remarks/>
		public string SaishinNyusyuBi
		{
			get
			{
				return this.saishinNyusyuBiField;
			}
			set
			{
				this.saishinNyusyuBiField = value;
			}
		}
		
		/// <remarks/>
		public string ZikaiYoteiBi
		{
			get
			{
				return this.zikaiYoteiBiField;
			}
			set
			{
				this.zikaiYoteiBiField = value;
			}
		}
		
		/// <remarks/>
		public string KikiFuguaiZyokyo
		{
			get
			{
				return this.kikiFuguaiZyokyoField;
			}
			set
			{
				this.kikiFuguaiZyokyoField = value;
			}
		}
		
		/// <remarks/>
		public string YugaiZisyoZyokyo
		{
			get
			{
				return this.yugaiZisyoZyokyoField;
			}
			set
			{
				this.yugaiZisyoZyokyoField = value;
			}
		}
		
		/// <remarks/>
		public string Tantousya
		{
			get
			{
				return this.tantousyaField;
			}
			set
			{
				this.tantousyaField = value;
			}
		}
		
		/// <remarks/>
		public string Houzin
		{
			get
			{
				return this.houzinField;
			}
			set
			{
				this.houzinField = value;
			}
		}
		
		/// <remarks/>
		public string Busyo
		{
			get
			{
				return this.busyoField;
			}
			set
			{
				this.busyoField = value;
			}
		}
		
		/// <remarks/>
		public string Zyusyo
		{
			get
			{
				return this.zyusyoField;
			}
			set
			{
				this.zyusyoField = value;
			}
		}
		
		/// <remarks/>
		public string Denwa
		{
			get
			{
				return this.denwaField;
			}
			set
			{
				this.denwaField = value;
			}
		}
		
		/// <remarks/>
		public string Fax
		{
			get
			{
				return this.faxField;
			}
			set
			{
				this.faxField = value;
			}
		}
		
		/// <remarks/>
		public string Email
		{
			get
			{
				return this.emailField;
			}
			set
			{
				this.emailField = value;
			}
		}
		
		/// <remarks/>
		public string TikenShikibetsuKigou
		{
			get
			{
				return this.tikenShikibetsuKigouField;
			}
			set
			{
				this.tikenShikibetsuKigouField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("KakuKikiZyoho")]
		public ReportKakuKikiZyoho[] KakuKikiZyoho
		{
			get
			{
				return this.kakuKikiZyohoField;
			}
			set
			{
				this.kakuKikiZyohoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("KeikakuTodokedeBi")]
		public string[] KeikakuTodokedeBi
		{
			get
			{
				return this.keikakuTodokedeBiField;
			}
			set
			{
				this.keikakuTodokedeBiField = value;
			}
		}
		
		/// <remarks/>
		public string TikenGaiyo
		{
			get
			{
				return this.tikenGaiyoField;
			}
			set
			{
				this.tikenGaiyoField = value;
			}
		}
		
		/// <remarks/>
		public string KikiSyosai
		{
			get
			{
				return this.kikiSyosaiField;
			}
			set
			{
				this.kikiSyosaiField = value;
			}
		}
		
		/// <remarks/>
		public string Bunrui1
		{
			get
			{
				return this.bunrui1Field;
			}
			set
			{
				this.bunrui1Field = value;
			}
		}
		
		/// <remarks/>
		public string Bunrui2
		{
			get
			{
				return this.bunrui2Field;
			}
			set
			{
				this.bunrui2Field = value;
			}
		}
		
		/// <remarks/>
		public string Bunrui3
		{
			get
			{
				return this.bunrui3Field;
			}
			set
			{
				this.bunrui3Field = value;
			}
		}
		
		/// <remarks/>
		public string Bikou
		{
			get
			{
				return this.bikouField;
			}
			set
			{
				this.bikouField = value;
			}
		}
		
		/// <remarks/>
		public string HoukokusyoKubun
		{
			get
			{
				return this.houkokusyoKubunField;
			}
			set
			{
				this.houkokusyoKubunField = value;
			}
		}
		
		/// <remarks/>
		public string HoukokusyoKubunRiyu
		{
			get
			{
				return this.houkokusyoKubunRiyuField;
			}
			set
			{
				this.houkokusyoKubunRiyuField = value;
			}
		}
		
		/// <remarks/>
		public string TikensyaKubun
		{
			get
			{
				return this.tikensyaKubunField;
			}
			set
			{
				this.tikensyaKubunField = value;
			}
		}
		
		/// <remarks/>
		public string KikiTeikyousya
		{
			get
			{
				return this.kikiTeikyousyaField;
			}
			set
			{
				this.kikiTeikyousyaField = value;
			}
		}
		
		/// <remarks/>
		public string Syutten
		{
			get
			{
				return this.syuttenField;
			}
			set
			{
				this.syuttenField = value;
			}
		}
		
		/// <remarks/>
		public string SotizissiKoku
		{
			get
			{
				return this.sotizissiKokuField;
			}
			set
			{
				this.sotizissiKokuField = value;
			}
		}
		
		/// <remarks/>
		public string SotiKubun
		{
			get
			{
				return this.sotiKubunField;
			}
			set
			{
				this.sotiKubunField = value;
			}
		}
		
		/// <remarks/>
		public string ZiyuNyuryoku
		{
			get
			{
				return this.ziyuNyuryokuField;
			}
			set
			{
				this.ziyuNyuryokuField = value;
			}
		}
		
		/// <remarks/>
		public string KoremadenoTaiou
		{
			get
			{
				return this.koremadenoTaiouField;
			}
			set
			{
				this.koremadenoTaiouField = value;
			}
		}
		
		/// <remarks/>
		public string kongonoTaiou
		{
			get
			{
				return this.kongonoTaiouField;
			}
			set
			{
				this.kongonoTaiouField = value;
			}
		}
		
		/// <remarks/>
		public string HoukokuBi
		{
			get
			{
				return this.houkokuBiField;
			}
			set
			{
				this.houkokuBiField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Houkokusya")]
		public ReportHoukokusya[] Houkokusya
		{
			get
			{
				return this.houkokusyaField;
			}
			set
			{
				this.houkokusyaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Yousiki2
		{
			get
			{
				return this.yousiki2Field;
			}
			set
			{
				this.yousiki2Field = value;
			}
		}
	}

	#endregion
}
