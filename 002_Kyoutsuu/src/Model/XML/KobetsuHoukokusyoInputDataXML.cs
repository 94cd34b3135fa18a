namespace Kyoutsuu.Model.XML {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML.KobetsuHoukokusyoInputDataXML")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Report", Namespace="TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML.KobetsuHoukokusyoInputDataXML", IsNullable=false)]
    public class KobetsuHoukokusyoInputDataXML {
        
        private string xMLversionField;
        
        private string shikibetsuBangoField;
        
        private string houkokuKaisuField;
        
        private string houkokuKubunField;
        
        private string houkokuBetsuField;
        
        private string hasseibasyoField;
        
        private string gaikokuMeiField;
        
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
        
        private string hikensyaRyakumeiField;
        
        private string nenreiField;
        
        private string seibetsuField;
        
        private string taizyuField;
        
        private string sinchoField;
        
        private ReportFuguai[] fuguaiField;
        
        private ReportYugaiZisyo[] yugaiZisyoField;
        
        private string hatsugenZyokyoKeikaField;
        
        private string tikenShikibetsuKigouField;
        
        private HoukokusyoInputDataXML.ReportKakuKikiZyoho[] kakuKikiZyohoField;
        
        private string[] keikakuTodokedeBiField;
        
        private string tikenGaiyoField;
        
        private string kikiSyosaiField;
        
        private string bunrui1Field;
        
        private string bunrui2Field;
        
        private string bunrui3Field;
        
        private string kikiSiyouZyokyoField;
        
        private string siyou_KaisuuField;
        
        private string siyouKaisigo_TsukiField;
        
        private string siyouKaisigo_NichiField;
        
        private string siyouKaisigo_JikanField;
        
        private string kikiGenzyoField;

        private string genpinKubun_HaikiField;

        private string genpinKubun_IzanField;

        private string genpinKubun_KaisyuuYoteiField;

        private string genpinKubun_KaisyuuHunouField;

        private string heiyoRyohouField;

        private string bikouField;

        private string houkokusyoKubunField;

        private string houkokusyoKubunRiyuField;

        private string tikensyaKubunField;

        private string kikiTeikyousyaField;

        private string chosaKekkaField;

        private string tantoDocIkenField;

        private string houkokuSyaIkenField;

        private string koremadenoTaiouField;

        private string kongonoTaiouField;

        private string houkokuBiField;

        private HoukokusyoInputDataXML.ReportHoukokusya[] houkokusyaField;
        
        private string yousiki1Field;
        
        /// <remarks/>
        public string XMLversion {
            get {
                return this.xMLversionField;
            }
            set {
                this.xMLversionField = value;
            }
        }
        
        /// <remarks/>
        public string ShikibetsuBango {
            get {
                return this.shikibetsuBangoField;
            }
            set {
                this.shikibetsuBangoField = value;
            }
        }
        
        /// <remarks/>
        public string HoukokuKaisu {
            get {
                return this.houkokuKaisuField;
            }
            set {
                this.houkokuKaisuField = value;
            }
        }
        
        /// <remarks/>
        public string HoukokuKubun {
            get {
                return this.houkokuKubunField;
            }
            set {
                this.houkokuKubunField = value;
            }
        }
        
        /// <remarks/>
        public string HoukokuBetsu {
            get {
                return this.houkokuBetsuField;
            }
            set {
                this.houkokuBetsuField = value;
            }
        }
        
        /// <remarks/>
        public string Hasseibasyo {
            get {
                return this.hasseibasyoField;
            }
            set {
                this.hasseibasyoField = value;
            }
        }
        
        /// <remarks/>
        public string GaikokuMei {
            get {
                return this.gaikokuMeiField;
            }
            set {
                this.gaikokuMeiField = value;
            }
        }
        
        /// <remarks/>
        public string IppouNyusyuBi {
            get {
                return this.ippouNyusyuBiField;
            }
            set {
                this.ippouNyusyuBiField = value;
            }
        }
        
        /// <remarks/>
        public string SaishinNyusyuBi {
            get {
                return this.saishinNyusyuBiField;
            }
            set {
                this.saishinNyusyuBiField = value;
            }
        }
        
        /// <remarks/>
        public string ZikaiYoteiBi {
            get {
                return this.zikaiYoteiBiField;
            }
            set {
                this.zikaiYoteiBiField = value;
            }
        }
        
        /// <remarks/>
        public string KikiFuguaiZyokyo {
            get {
                return this.kikiFuguaiZyokyoField;
            }
            set {
                this.kikiFuguaiZyokyoField = value;
            }
        }
        
        /// <remarks/>
        public string YugaiZisyoZyokyo {
            get {
                return this.yugaiZisyoZyokyoField;
            }
            set {
                this.yugaiZisyoZyokyoField = value;
            }
        }
        
        /// <remarks/>
        public string Tantousya {
            get {
                return this.tantousyaField;
            }
            set {
                this.tantousyaField = value;
            }
        }
        
        /// <remarks/>
        public string Houzin {
            get {
                return this.houzinField;
            }
            set {
                this.houzinField = value;
            }
        }
        
        /// <remarks/>
        public string Busyo {
            get {
                return this.busyoField;
            }
            set {
                this.busyoField = value;
            }
        }
        
        /// <remarks/>
        public string Zyusyo {
            get {
                return this.zyusyoField;
            }
            set {
                this.zyusyoField = value;
            }
        }
        
        /// <remarks/>
        public string Denwa {
            get {
                return this.denwaField;
            }
            set {
                this.denwaField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string HikensyaRyakumei {
            get {
                return this.hikensyaRyakumeiField;
            }
            set {
                this.hikensyaRyakumeiField = value;
            }
        }
        
        /// <remarks/>
        public string Nenrei {
            get {
                return this.nenreiField;
            }
            set {
                this.nenreiField = value;
            }
        }
        
        /// <remarks/>
        public string Seibetsu {
            get {
                return this.seibetsuField;
            }
            set {
                this.seibetsuField = value;
            }
        }
        
        /// <remarks/>
        public string Taizyu {
            get {
                return this.taizyuField;
            }
            set {
                this.taizyuField = value;
            }
        }
        
        /// <remarks/>
        public string Sincho {
            get {
                return this.sinchoField;
            }
            set {
                this.sinchoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fuguai")]
        public ReportFuguai[] Fuguai {
            get {
                return this.fuguaiField;
            }
            set {
                this.fuguaiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("YugaiZisyo")]
        public ReportYugaiZisyo[] YugaiZisyo {
            get {
                return this.yugaiZisyoField;
            }
            set {
                this.yugaiZisyoField = value;
            }
        }
        
        /// <remarks/>
        public string HatsugenZyokyoKeika {
            get {
                return this.hatsugenZyokyoKeikaField;
            }
            set {
                this.hatsugenZyokyoKeikaField = value;
            }
        }
        
        /// <remarks/>
        public string TikenShikibetsuKigou {
            get {
                return this.tikenShikibetsuKigouField;
            }
            set {
                this.tikenShikibetsuKigouField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KakuKikiZyoho")]
        public HoukokusyoInputDataXML.ReportKakuKikiZyoho[] KakuKikiZyoho {
            get {
                return this.kakuKikiZyohoField;
            }
            set {
                this.kakuKikiZyohoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeikakuTodokedeBi")]
        public string[] KeikakuTodokedeBi {
            get {
                return this.keikakuTodokedeBiField;
            }
            set {
                this.keikakuTodokedeBiField = value;
            }
        }
        
        /// <remarks/>
        public string TikenGaiyo {
            get {
                return this.tikenGaiyoField;
            }
            set {
                this.tikenGaiyoField = value;
            }
        }
        
        /// <remarks/>
        public string KikiSyosai {
            get {
                return this.kikiSyosaiField;
            }
            set {
                this.kikiSyosaiField = value;
            }
        }
        
        /// <remarks/>
        public string Bunrui1 {
            get {
                return this.bunrui1Field;
            }
            set {
                this.bunrui1Field = value;
            }
        }
        
        /// <remarks/>
        public string Bunrui2 {
            get {
                return this.bunrui2Field;
            }
            set {
                this.bunrui2Field = value;
            }
        }
        
        /// <remarks/>
        public string Bunrui3 {
            get {
                return this.bunrui3Field;
            }
            set {
                this.bunrui3Field = value;
            }
        }
        
        /// <remarks/>
        public string KikiSiyouZyokyo {
            get {
                return this.kikiSiyouZyokyoField;
            }
            set {
                this.kikiSiyouZyokyoField = value;
            }
        }
        
        /// <remarks/>
        public string Siyou_Kaisuu {
            get {
                return this.siyou_KaisuuField;
            }
            set {
                this.siyou_KaisuuField = value;
            }
        }
        
        /// <remarks/>
        public string SiyouKaisigo_Tsuki {
            get {
                return this.siyouKaisigo_TsukiField;
            }
            set {
                this.siyouKaisigo_TsukiField = value;
            }
        }
        
        /// <remarks/>
        public string SiyouKaisigo_Nichi {
            get {
                return this.siyouKaisigo_NichiField;
            }
            set {
                this.siyouKaisigo_NichiField = value;
            }
        }
        
        /// <remarks/>
        public string SiyouKaisigo_Jikan {
            get {
                return this.siyouKaisigo_JikanField;
            }
            set {
                this.siyouKaisigo_JikanField = value;
            }
        }
        
        /// <remarks/>
        public string KikiGenzyo {
            get {
                return this.kikiGenzyoField;
            }
            set {
                this.kikiGenzyoField = value;
            }
        }

        /// <remarks/>
        public string GenpinKubun_Haiki {
            get {
                return this.genpinKubun_HaikiField;
            }
            set {
                this.genpinKubun_HaikiField = value;
            }
        }

        /// <remarks/>
        public string GenpinKubun_Izan {
            get {
                return this.genpinKubun_IzanField;
            }
            set {
                this.genpinKubun_IzanField = value;
            }
        }

        /// <remarks/>
        public string GenpinKubun_KaisyuuYotei {
            get {
                return this.genpinKubun_KaisyuuYoteiField;
            }
            set {
                this.genpinKubun_KaisyuuYoteiField = value;
            }
        }

        /// <remarks/>
        public string GenpinKubun_KaisyuuHunou {
            get {
                return this.genpinKubun_KaisyuuHunouField;
            }
            set {
                this.genpinKubun_KaisyuuHunouField = value;
            }
        }

        /// <remarks/>
        public string HeiyoRyohou {
            get {
                return this.heiyoRyohouField;
            }
            set {
                this.heiyoRyohouField = value;
            }
        }

        /// <remarks/>
        public string Bikou {
            get {
                return this.bikouField;
            }
            set {
                this.bikouField = value;
            }
        }

        /// <remarks/>
        public string HoukokusyoKubun {
            get {
                return this.houkokusyoKubunField;
            }
            set {
                this.houkokusyoKubunField = value;
            }
        }

        /// <remarks/>
        public string HoukokusyoKubunRiyu {
            get {
                return this.houkokusyoKubunRiyuField;
            }
            set {
                this.houkokusyoKubunRiyuField = value;
            }
        }

        /// <remarks/>
        public string TikensyaKubun {
            get {
                return this.tikensyaKubunField;
            }
            set {
                this.tikensyaKubunField = value;
            }
        }

        /// <remarks/>
        public string KikiTeikyousya {
            get {
                return this.kikiTeikyousyaField;
            }
            set {
                this.kikiTeikyousyaField = value;
            }
        }

        /// <remarks/>
        public string ChosaKekka {
            get {
                return this.chosaKekkaField;
            }
            set {
                this.chosaKekkaField = value;
            }
        }

        /// <remarks/>
        public string TantoDocIken {
            get {
                return this.tantoDocIkenField;
            }
            set {
                this.tantoDocIkenField = value;
            }
        }

        /// <remarks/>
        public string HoukokuSyaIken {
            get {
                return this.houkokuSyaIkenField;
            }
            set {
                this.houkokuSyaIkenField = value;
            }
        }

        /// <remarks/>
        public string KoremadenoTaiou {
            get {
                return this.koremadenoTaiouField;
            }
            set {
                this.koremadenoTaiouField = value;
            }
        }

        /// <remarks/>
        public string kongonoTaiou {
            get {
                return this.kongonoTaiouField;
            }
            set {
                this.kongonoTaiouField = value;
            }
        }

        /// <remarks/>
        public string HoukokuBi {
            get {
                return this.houkokuBiField;
            }
            set {
                this.houkokuBiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Houkokusya")]
        public HoukokusyoInputDataXML.ReportHoukokusya[] Houkokusya {
            get {
                return this.houkokusyaField;
            }
            set {
                this.houkokusyaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Yousiki1 {
            get {
                return this.yousiki1Field;
            }
            set {
                this.yousiki1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML.KobetsuHoukokusyoInputDataXML")]
    public class ReportFuguai {
        
        private string fuguaimeiField;
        
        private string fuguai_kitimitiField;

        private string hasseiBiField;
        
        /// <remarks/>
        public string Fuguaimei {
            get {
                return this.fuguaimeiField;
            }
            set {
                this.fuguaimeiField = value;
            }
        }
        
        /// <remarks/>
        public string Fuguai_kitimiti {
            get {
                return this.fuguai_kitimitiField;
            }
            set {
                this.fuguai_kitimitiField = value;
            }
        }

        /// <remarks/>
        public string HasseiBi {
            get {
                return this.hasseiBiField;
            }
            set {
                this.hasseiBiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="TikenKikiFuguaiHoukoku.Kyoutsuu.Model.XML.KobetsuHoukokusyoInputDataXML")]
    public class ReportYugaiZisyo {
        
        private string yugaiZisyoMeiField;
        
        private string yugai_kitimitiField;

        private string hatsugenBiField;

        private string syuryoBiField;

        private string zyutokuseiField;

        private string tenkiField;

        private string tantouDocSentakuField;

        private string tantouDocHyokaField;

        private string houkokusyaSentakuField;

        private string houkokusyaHyokaField;
        
        /// <remarks/>
        public string YugaiZisyoMei {
            get {
                return this.yugaiZisyoMeiField;
            }
            set {
                this.yugaiZisyoMeiField = value;
            }
        }
        
        /// <remarks/>
        public string Yugai_kitimiti {
            get {
                return this.yugai_kitimitiField;
            }
            set {
                this.yugai_kitimitiField = value;
            }
        }

        /// <remarks/>
        public string HatsugenBi {
            get {
                return this.hatsugenBiField;
            }
            set {
                this.hatsugenBiField = value;
            }
        }

        /// <remarks/>
        public string SyuryoBi {
            get {
                return this.syuryoBiField;
            }
            set {
                this.syuryoBiField = value;
            }
        }

        /// <remarks/>
        public string Zyutokusei {
            get {
                return this.zyutokuseiField;
            }
            set {
                this.zyutokuseiField = value;
            }
        }

        /// <remarks/>
        public string Tenki {
            get {
                return this.tenkiField;
            }
            set {
                this.tenkiField = value;
            }
        }

        /// <remarks/>
        public string TantouDocSentaku {
            get {
                return this.tantouDocSentakuField;
            }
            set {
                this.tantouDocSentakuField = value;
            }
        }

        /// <remarks/>
        public string TantouDocHyoka {
            get {
                return this.tantouDocHyokaField;
            }
            set {
                this.tantouDocHyokaField = value;
            }
        }

        /// <remarks/>
        public string HoukokusyaSentaku {
            get {
                return this.houkokusyaSentakuField;
            }
            set {
                this.houkokusyaSentakuField = value;
            }
        }

        /// <remarks/>
        public string HoukokusyaHyoka {
            get {
                return this.houkokusyaHyokaField;
            }
            set {
                this.houkokusyaHyokaField = value;
            }
        }
    }
}
