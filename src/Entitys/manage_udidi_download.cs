/*
 * Defines four SqlSugar entity types whose properties wrap private backing fields and raise
 * PropertyChanged on every assignment, so instances can be bound to a UI and persisted by the ORM.
 * The main type and the package type carry DataAnnotations rules (Required, Range) and a Validate
 * method that checks every rule at once and throws one ValidationException listing all failures.
 * The clinical and storage types have no rules and no Validate. Each child type stores a di string
 * beside its own identity id, and no attribute here ties that value to the main type's key. Rules
 * apply only when a caller invokes Validate before saving.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace Entitys
{
    /// <summary>
    /// Main record: most properties are plain optional values, and the ones marked Required, plus
    /// the Range on the unit count, are what Validate enforces.
    /// </summary>
    public class udi_download_di : INotifyPropertyChanged
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: ints are 0, nullable ints and
        /// DateTime? are null, and strings are null. A fresh instance therefore fails Validate
        /// until the Required strings and the unit count are set.
        /// </summary>
        public udi_download_di()
        {
        }

        /// <summary>
        /// Marked both primary key and identity, and ZXXSDYCPBS is also marked IsPrimaryKey, so
        /// SqlSugar sees a two-column key on this type.
        /// </summary>
        private int _id;
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [Description("")]
        public int id
        {
            get { return _id; }
            set
            {
                // The field is assigned and the event raised with no equality check, so setting
                // the same value again still notifies listeners; every setter in this file works
                // this way.
                _id = value;
                // The literal must match the property name exactly, or bound listeners will not
                // refresh; renaming a property means editing this string too.
                OnPropertyChanged("id");
            }
        }

        /// <summary>
        /// No attribute restricts this string, so Validate accepts null or any text, not only the
        /// three values listed in its comment.
        /// </summary>
        private string _uploadType;
        /// <summary>
        /// 数据申报类型：add:新增,modify：修改编辑,change：公示数据变更
        /// </summary>
        [Description("数据申报类型：add:新增,modify：修改编辑,change：公示数据变更")]
        public string uploadType
        {
            get { return _uploadType; }
            set
            {
                _uploadType = value;
                OnPropertyChanged("uploadType");
            }
        }

        /// <summary>
        /// The conditional requirement in its comment is not expressed as an attribute, so Validate
        /// accepts null here whatever uploadType holds.
        /// </summary>
        private string _deviceRecordKey;
        /// <summary>
        /// 当数据申报类型为 modify 或 change 时，数据库记录key 必填
        /// </summary>
        [Description("当数据申报类型为 modify 或 change 时，数据库记录key 必填")]
        public string deviceRecordKey
        {
            get { return _deviceRecordKey; }
            set
            {
                _deviceRecordKey = value;
                OnPropertyChanged("deviceRecordKey");
            }
        }
        /// <summary>
        /// Required on a string fails for null, empty or whitespace-only text, since
        /// AllowEmptyStrings is left false. This value is also half of the two-column key with id.
        /// </summary>
        private string _ZXXSDYCPBS;
        /// <summary>
        /// 最小销售单元产品标识
        /// </summary>
        [Required(ErrorMessage = "最小销售单元产品标识必填.")]
        [SugarColumn(IsPrimaryKey = true)]
        [Description("最小销售单元产品标识")]
        public string ZXXSDYCPBS
        {
            get { return _ZXXSDYCPBS; }
            set
            {
                _ZXXSDYCPBS = value;
                OnPropertyChanged("ZXXSDYCPBS");
            }
        }

        /// <summary>
        /// Range(1, 1000) is the only rule here that can fail for an int. A fresh instance holds 0
        /// and fails with the range message. 1 and 1000 pass, and 1001 fails.
        /// </summary>
        private int _ZXXSDYZSYDYDSL;
        /// <summary>
        /// 最小销售单元中使用单元的数量
        /// </summary>  
        [Required(ErrorMessage = "最小销售单元中使用单元的数量必填.")]
        [Range(1, 1000, ErrorMessage = "最小销售单元中使用单元的数量需要在1-1000之间.")]
        [Description("最小销售单元中使用单元的数量")]
        public int ZXXSDYZSYDYDSL
        {
            // Required can never fail on this non-nullable int, so only the Range check below it
            // in Validate matters.
            get { return _ZXXSDYZSYDYDSL; }
            set
            {
                _ZXXSDYZSYDYDSL = value;
                OnPropertyChanged("ZXXSDYZSYDYDSL");
            }
        }

        private string _SYDYCPBS;
        /// <summary>
        /// 使用单元产品标识
        /// </summary>
        [Description("使用单元产品标识")]
        public string SYDYCPBS
        {
            get { return _SYDYCPBS; }
            set
            {
                _SYDYCPBS = value;
                OnPropertyChanged("SYDYCPBS");
            }
        }

        /// <summary>
        /// Validate only checks that this value is non-blank. It does not check it against the
        /// example names in the comment.
        /// </summary>
        private string _CPBSBMTXMC;
        /// <summary>
        /// 产品标识编码体系名称，如 GS1，MA 码（IDcode）
        /// </summary>        
        [Required(ErrorMessage = "产品标识编码体系名称必填.")]
        [Description("产品标识编码体系名称，如 GS1，MA 码（IDcode）")]
        public string CPBSBMTXMC
        {
            get { return _CPBSBMTXMC; }
            set
            {
                _CPBSBMTXMC = value;
                OnPropertyChanged("CPBSBMTXMC");
            }
        }

        /// <summary>
        /// Required on a non-nullable int is always satisfied because an int is never null, so the
        /// default 0 passes and reads as the "no" value. This holds for every Required int property
        /// in this type.
        /// </summary>
        private int _SFYBTZJBS;
        /// <summary>
        /// 是否包含本体标识； 1 是 0 否
        /// </summary> 
        [Required(ErrorMessage = "是否包含本体标识必填.")]
        [Description("是否包含本体标识； 1 是 0 否")]
        public int SFYBTZJBS
        {
            get { return _SFYBTZJBS; }
            set
            {
                _SFYBTZJBS = value;
                OnPropertyChanged("SFYBTZJBS");
            }
        }

        /// <summary>
        /// Nullable, with no attributes, so null, 0, 1 or any other number all pass Validate.
        /// </summary>
        private int? _BTCPBSYZXXSDYCPBSSFYZ;
        /// <summary>
        /// 是否与最小销售单元产品标识是否一致；1 是 0 否
        /// </summary> 
        [Description("是否与最小销售单元产品标识是否一致；1 是 0 否")]
        public int? BTCPBSYZXXSDYCPBSSFYZ
        {
            get { return _BTCPBSYZXXSDYCPBSSFYZ; }
            set
            {
                _BTCPBSYZXXSDYCPBSSFYZ = value;
                OnPropertyChanged("BTCPBSYZXXSDYCPBSSFYZ");
            }
        }

        private string _BTCPBS;
        /// <summary>
        /// 本体产品标识
        /// </summary> 
        [Description("本体产品标识")]
        public string BTCPBS
        {
            get { return _BTCPBS; }
            set
            {
                _BTCPBS = value;
                OnPropertyChanged("BTCPBS");
            }
        }

        /// <summary>
        /// The codes 1 to 4 are stored as a string and only Required is checked, so any non-blank
        /// text, such as "5", passes Validate.
        /// </summary>
        private string _BSZT;
        /// <summary>
        /// 标识载体，1 一维码,2 二维码，3 RFID，4 其他；
        /// </summary> 
        [Required(ErrorMessage = "标识载体必填.")]
        [Description("标识载体，1 一维码,2 二维码，3 RFID，4 其他；")]
        public string BSZT
        {
            get { return _BSZT; }
            set
            {
                _BSZT = value;
                OnPropertyChanged("BSZT");
            }
        }

        /// <summary>
        /// As with the other Required ints, 0 and any other number pass, so this flag is never
        /// rejected by Validate.
        /// </summary>
        private int _SFYZCBAYZ;
        /// <summary>
        /// 是否与注册/备案标识一致； 1 是 0 否
        /// </summary>  
        [Required(ErrorMessage = "是否与注册/备案标识一致必填.")]
        [Description("是否与注册/备案标识一致； 1 是 0 否")]
        public int SFYZCBAYZ
        {
            get { return _SFYZCBAYZ; }
            set
            {
                _SFYZCBAYZ = value;
                OnPropertyChanged("SFYZCBAYZ");
            }
        }

        /// <summary>
        /// Optional; Validate does not compare it with SFYZCBAYZ, so it may be null even when that
        /// flag is 1.
        /// </summary>
        private string _ZCBACPBS;
        /// <summary>
        /// 注册/备案产品标识
        /// </summary>  
        [Description("注册/备案产品标识")]
        public string ZCBACPBS
        {
            get { return _ZCBACPBS; }
            set
            {
                _ZCBACPBS = value;
                OnPropertyChanged("ZCBACPBS");
            }
        }

        /// <summary>
        /// Held as DateTime?, so the value carries no text format of its own; null is allowed and
        /// passes Validate.
        /// </summary>
        private DateTime? _CPBSFBRQ;
        /// <summary>
        /// 产品标识发布时间
        /// </summary>
        [Description("产品标识发布时间；格式:yyyy-MM-dd")]
        public DateTime? CPBSFBRQ
        {
            get { return _CPBSFBRQ; }
            set
            {
                _CPBSFBRQ = value;
                OnPropertyChanged("CPBSFBRQ");
            }
        }

        /// <summary>
        /// Required string: null, "" or "   " each add this property's message to the
        /// ValidationException.
        /// </summary>
        private string _CPMCTYMC;
        /// <summary>
        /// 产品名称/通用名称
        /// </summary> 
        [Required(ErrorMessage = "产品名称/通用名称必填.")]
        [Description("产品名称/通用名称")]
        public string CPMCTYMC
        {
            get { return _CPMCTYMC; }
            set
            {
                _CPMCTYMC = value;
                OnPropertyChanged("CPMCTYMC");
            }
        }

        private string _SPMC;
        /// <summary>
        /// 商品名称
        /// </summary> 
        [Description("商品名称")]
        public string SPMC
        {
            get { return _SPMC; }
            set
            {
                _SPMC = value;
                OnPropertyChanged("SPMC");
            }
        }

        /// <summary>
        /// Required string, checked only for being non-blank.
        /// </summary>
        private string _GGXH;
        /// <summary>
        /// 规格型号
        /// </summary> 
        [Required(ErrorMessage = "规格型号必填.")]
        [Description("规格型号")]
        public string GGXH
        {
            get { return _GGXH; }
            set
            {
                _GGXH = value;
                OnPropertyChanged("GGXH");
            }
        }

        /// <summary>
        /// Required int flag; 0 from the default constructor passes.
        /// </summary>
        private int _SFWBLZTLCP;
        /// <summary>
        /// 是否为包类/组套类产品：1 是 0 否
        /// </summary> 
        [Required(ErrorMessage = "是否为包类/组套类产品必填.")]
        [Description("是否为包类/组套类产品：1 是 0 否")]
        public int SFWBLZTLCP
        {
            get { return _SFWBLZTLCP; }
            set
            {
                _SFWBLZTLCP = value;
                OnPropertyChanged("SFWBLZTLCP");
            }
        }

        /// <summary>
        /// Required string, checked only for being non-blank.
        /// </summary>
        private string _CPMS;
        /// <summary>
        /// 产品描述信息
        /// </summary> 
        [Required(ErrorMessage = "产品描述信息必填.")]
        [Description("产品描述信息")]
        public string CPMS
        {
            get { return _CPMS; }
            set
            {
                _CPMS = value;
                OnPropertyChanged("CPMS");
            }
        }

        private string _CPHHHBH;
        /// <summary>
        /// 产品货号或编号
        /// </summary>
        [Description("产品货号或编号")]
        public string CPHHHBH
        {
            get { return _CPHHHBH; }
            set
            {
                _CPHHHBH = value;
                OnPropertyChanged("CPHHHBH");
            }
        }

        /// <summary>
        /// Only 1 and 2 are described, but no Range is applied, so the default 0 or any other int
        /// passes Validate.
        /// </summary>
        private int _CPLX;
        /// <summary>
        /// 产品类型：1 器械 ； 2 体外诊断试剂
        /// </summary>  
        [Required(ErrorMessage = "产品类型必填.")]
        [Description("产品类型：1 器械 ； 2 体外诊断试剂")]
        public int CPLX
        {
            get { return _CPLX; }
            set
            {
                _CPLX = value;
                OnPropertyChanged("CPLX");
            }
        }

        /// <summary>
        /// Required string; no format or length is checked.
        /// </summary>
        private string _FLBM;
        /// <summary>
        /// 器械目录分类代码
        /// </summary> 
        [Required(ErrorMessage = "器械目录分类代码必填.")]
        [Description("器械目录分类代码")]
        public string FLBM
        {
            get { return _FLBM; }
            set
            {
                _FLBM = value;
                OnPropertyChanged("FLBM");
            }
        }

        /// <summary>
        /// Optional and unchecked.
        /// </summary>
        private string _YFLBM;
        /// <summary>
        /// 原器械目录代码
        /// </summary> 
        [Description("原器械目录代码")]
        public string YFLBM
        {
            get { return _YFLBM; }
            set
            {
                _YFLBM = value;
                OnPropertyChanged("YFLBM");
            }
        }

        /// <summary>
        /// Required string, checked only for being non-blank.
        /// </summary>
        private string _YLQXZCRBARMC;
        /// <summary>
        /// 注册/备案人名称
        /// </summary> 
        [Required(ErrorMessage = "注册/备案人名称必填.")]
        [Description("注册/备案人名称")]
        public string YLQXZCRBARMC
        {
            get { return _YLQXZCRBARMC; }
            set
            {
                _YLQXZCRBARMC = value;
                OnPropertyChanged("YLQXZCRBARMC");
            }
        }

        /// <summary>
        /// Optional and unchecked.
        /// </summary>
        private string _YLQXZCRBARYWMC;
        /// <summary>
        /// 注册/备案证对应的注册人/备案人的英文名称
        /// </summary> 
        [Description("注册/备案证对应的注册人/备案人的英文名称")]
        public string YLQXZCRBARYWMC
        {
            get { return _YLQXZCRBARYWMC; }
            set
            {
                _YLQXZCRBARYWMC = value;
                OnPropertyChanged("YLQXZCRBARYWMC");
            }
        }

        /// <summary>
        /// Required string; its length and check characters are not validated here.
        /// </summary>
        private string _TYSHXYDM;
        /// <summary>
        /// 统一社会信用代码
        /// </summary> 
        [Required(ErrorMessage = "统一社会信用代码必填.")]
        [Description("统一社会信用代码")]
        public string TYSHXYDM
        {
            get { return _TYSHXYDM; }
            set
            {
                _TYSHXYDM = value;
                OnPropertyChanged("TYSHXYDM");
            }
        }

        /// <summary>
        /// Several numbers are kept in one comma-separated string. Required only sees the whole
        /// string, so "," passes even though it holds no number.
        /// </summary>
        private string _ZCZBHHZBAPZBH;
        /// <summary>
        /// 注册/备案证号，多个之间用英文状态‘,’分隔
        /// </summary>  
        [Required(ErrorMessage = "注册/备案证号必填.")]
        [Description("注册/备案证号，多个之间用英文状态‘,’分隔")]
        public string ZCZBHHZBAPZBH
        {
            get { return _ZCZBHHZBAPZBH; }
            set
            {
                _ZCZBHHZBAPZBH = value;
                OnPropertyChanged("ZCZBHHZBAPZBH");
            }
        }

        /// <summary>
        /// Here 0 is a meaningful value and also the int default, so an instance whose field was
        /// never set reads as 0 and passes Validate.
        /// </summary>
        private int _HCHZSB;
        /// <summary>
        /// 耗材或者设备：0 耗材， 1 设备
        /// </summary> 
        [Required(ErrorMessage = "耗材或者设备必填.")]
        [Description("耗材或者设备：0 耗材， 1 设备")]
        public int HCHZSB
        {
            get { return _HCHZSB; }
            set
            {
                _HCHZSB = value;
                OnPropertyChanged("HCHZSB");
            }
        }

        /// <summary>
        /// Required int flag; Validate does not compare it with ZDCFSYCS.
        /// </summary>
        private int _SFBJWYCXSY;
        /// <summary>
        /// 标记为一次性使用：0 否， 1 是
        /// </summary>
        [Required(ErrorMessage = "标记为一次性使用必填.")]
        [Description("标记为一次性使用：0 否， 1 是")]
        public int SFBJWYCXSY
        {
            get { return _SFBJWYCXSY; }
            set
            {
                _SFBJWYCXSY = value;
                OnPropertyChanged("SFBJWYCXSY");
            }
        }

        /// <summary>
        /// Nullable with no Range, so null, 0 or a negative count all pass Validate.
        /// </summary>
        private int? _ZDCFSYCS;
        /// <summary>
        /// 最大重复使用次数
        /// </summary>
        [Description("最大重复使用次数")]
        public int? ZDCFSYCS
        {
            get { return _ZDCFSYCS; }
            set
            {
                _ZDCFSYCS = value;
                OnPropertyChanged("ZDCFSYCS");
            }
        }

        /// <summary>
        /// Required int flag; the default 0 passes.
        /// </summary>
        private int _SFWWJBZ;
        /// <summary>
        /// 是否为无菌包装：是否为无菌包装：1 是 0 否
        /// </summary>
        [Required(ErrorMessage = "是否为无菌包装必填.")]
        [Description("是否为无菌包装：1 是 0 否")]
        public int SFWWJBZ
        {
            get { return _SFWWJBZ; }
            set
            {
                _SFWWJBZ = value;
                OnPropertyChanged("SFWWJBZ");
            }
        }

        /// <summary>
        /// Required int flag; Validate does not require MJFS when this is 1.
        /// </summary>
        private int _SYQSFXYJXMJ;
        /// <summary>
        /// 使用前是否需要进行灭菌；1 是 0 否
        /// </summary>
        [Required(ErrorMessage = "使用前是否需要进行灭菌必填.")]
        [Description("使用前是否需要进行灭菌；1 是 0 否")]
        public int SYQSFXYJXMJ
        {
            get { return _SYQSFXYJXMJ; }
            set
            {
                _SYQSFXYJXMJ = value;
                OnPropertyChanged("SYQSFXYJXMJ");
            }
        }

        /// <summary>
        /// Optional string; not checked against SYQSFXYJXMJ.
        /// </summary>
        private string _MJFS;
        /// <summary>
        /// 灭菌方式
        /// </summary>
        [Description("灭菌方式")]
        public string MJFS
        {
            get { return _MJFS; }
            set
            {
                _MJFS = value;
                OnPropertyChanged("MJFS");
            }
        }

        /// <summary>
        /// The 27-character length in its comment has no StringLength attribute, so any length or
        /// null passes Validate.
        /// </summary>
        private string _YBBM;
        /// <summary>
        /// 27位的医保耗材分类编码
        /// </summary>
        [Description("27 位的医保耗材分类编码")]
        public string YBBM
        {
            get { return _YBBM; }
            set
            {
                _YBBM = value;
                OnPropertyChanged("YBBM");
            }
        }

        /// <summary>
        /// The default 0 equals the first listed value, so a field never set reads as that value.
        /// Values outside 0 to 3 are not rejected.
        /// </summary>
        private int _CGZMRAQXGXX;
        /// <summary>
        /// 磁共振（MR）安全相关信息；0 安全 ，1 条件安全，2 不安全 ，3 说明书或标签上面不包括 MR 安全信息
        /// </summary>
        [Required(ErrorMessage = "磁共振（MR）安全相关信息必填.")]
        [Description("磁共振（MR）安全相关信息；0 安全 ，1 条件安全，2 不安全 ，3 说明书或标签上面不包括 MR 安全信息")]
        public int CGZMRAQXGXX
        {
            get { return _CGZMRAQXGXX; }
            set
            {
                _CGZMRAQXGXX = value;
                OnPropertyChanged("CGZMRAQXGXX");
            }
        }

        /// <summary>
        /// Optional and unchecked.
        /// </summary>
        private string _TSCCHCZTJ;
        /// <summary>
        /// 特殊存储或操作条件
        /// </summary>
        [Description("特殊存储或操作条件")]
        public string TSCCHCZTJ
        {
            get { return _TSCCHCZTJ; }
            set
            {
                _TSCCHCZTJ = value;
                OnPropertyChanged("TSCCHCZTJ");
            }
        }

        /// <summary>
        /// Optional and unchecked.
        /// </summary>
        private string _TSCCSM;
        /// <summary>
        /// 特殊使用尺寸说明
        /// </summary>
        [Description("特殊使用尺寸说明")]
        public string TSCCSM
        {
            get { return _TSCCSM; }
            set
            {
                _TSCCSM = value;
                OnPropertyChanged("TSCCSM");
            }
        }

        /// <summary>
        /// Required int flag; this and the three flags below all pass Validate with any value,
        /// including the default 0.
        /// </summary>
        private int _SCBSSFBHPH;
        /// <summary>
        /// 生产标识是否包含批号：1 是 0 否
        /// </summary>
        [Required(ErrorMessage = "生产标识是否包含批号必填.")]
        [Description("生产标识是否包含批号：1 是 0 否")]
        public int SCBSSFBHPH
        {
            get { return _SCBSSFBHPH; }
            set
            {
                _SCBSSFBHPH = value;
                OnPropertyChanged("SCBSSFBHPH");
            }
        }

        /// <summary>
        /// Required int flag; never rejected by Validate.
        /// </summary>
        private int _SCBSSFBHXLH;
        /// <summary>
        /// 生产标识是否包含序列号：1 是 0 否
        /// </summary>
        [Required(ErrorMessage = "生产标识是否包含序列号必填.")]
        [Description("生产标识是否包含序列号：1 是 0 否")]
        public int SCBSSFBHXLH
        {
            get { return _SCBSSFBHXLH; }
            set
            {
                _SCBSSFBHXLH = value;
                OnPropertyChanged("SCBSSFBHXLH");
            }
        }

        /// <summary>
        /// Required int flag; never rejected by Validate.
        /// </summary>
        private int _SCBSSFBHSCRQ;
        /// <summary>
        /// 生产标识是否包含生产日期：1 是 0 否
        /// </summary>
        [Required(ErrorMessage = "生产标识是否包含生产日期必填.")]
        [Description("生产标识是否包含生产日期：1 是 0 否")]
        public int SCBSSFBHSCRQ
        {
            get { return _SCBSSFBHSCRQ; }
            set
            {
                _SCBSSFBHSCRQ = value;
                OnPropertyChanged("SCBSSFBHSCRQ");
            }
        }

        /// <summary>
        /// Required int flag; never rejected by Validate.
        /// </summary>
        private int _SCBSSFBHSXRQ;
        /// <summary>
        /// 生产标识是否包含失效日期：1 是 0 否
        /// </summary>
        [Required(ErrorMessage = "生产标识是否包含失效日期必填.")]
        [Description("生产标识是否包含失效日期：1 是 0 否")]
        public int SCBSSFBHSXRQ
        {
            get { return _SCBSSFBHSXRQ; }
            set
            {
                _SCBSSFBHSXRQ = value;
                OnPropertyChanged("SCBSSFBHSXRQ");
            }
        }

        /// <summary>
        /// Optional string; no URL format is checked.
        /// </summary>
        private string _QTXXDWZLJ;
        /// <summary>
        /// 其他信息的网址链接
        /// </summary>
        [Description("其他信息的网址链接")]
        public string QTXXDWZLJ
        {
            get { return _QTXXDWZLJ; }
            set
            {
                _QTXXDWZLJ = value;
                OnPropertyChanged("QTXXDWZLJ");
            }
        }

        /// <summary>
        /// Held as a string, unlike CPBSFBRQ, so no date parsing or format check happens here.
        /// </summary>
        private string _TSRQ;
        /// <summary>
        /// 退市日期
        /// </summary> 
        [Description("退市日期")]
        public string TSRQ
        {
            get { return _TSRQ; }
            set
            {
                _TSRQ = value;
                OnPropertyChanged("TSRQ");
            }
        }
        /// <summary>
        /// Optional and unchecked.
        /// </summary>
        private string _BGSM;
        /// <summary>
        /// 变更说明
        /// </summary> 
        [Description("变更说明")]
        public string BGSM
        {
            get { return _BGSM; }
            set
            {
                _BGSM = value;
                OnPropertyChanged("BGSM");
            }
        }

        /// <summary>
        /// Optional string with no validation.
        /// </summary>
        private string _BSSJZT;
        /// <summary>
        /// 变更说明
        /// </summary> 
        [Description("变更说明")]
        public string BSSJZT
        {
            get { return _BSSJZT; }
            set
            {
                _BSSJZT = value;
                OnPropertyChanged("BSSJZT");
            }
        }
        /// <summary>
        /// Shared by every setter; it stays null until a listener subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived type can intercept notifications; the null-conditional call makes
        /// raising the event a no-op when nothing is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns normally when every rule passes, and otherwise throws. It neither changes any
        /// property nor raises PropertyChanged.
        /// </summary>
        public void Validate()
        {
            // No service provider or items are passed, which is enough for Required and Range
            // since they need neither.
            var context = new ValidationContext(this, serviceProvider: null, items: null);
            var results = new List<ValidationResult>();

            // validateAllProperties: true is needed for the Range check to run; with false,
            // TryValidateObject checks only Required attributes, and a count of 0 would pass.
            var isValid = Validator.TryValidateObject(this, context, results, validateAllProperties: true);

            // results holds one entry per failing property, and a property whose Required check
            // fails has its other attributes skipped.
            if (!isValid)
            {
                // Joins all messages, one per line, so the caller sees every failure at once. A
                // fresh instance yields eleven lines: ten for the null Required strings and one
                // for the count of 0.
                var errorMessages = new StringBuilder();
                foreach (var validationResult in results)
                {
                    errorMessages.AppendLine(validationResult.ErrorMessage);
                }
                // The message ends with a trailing newline from AppendLine. The results list
                // itself is not attached to the exception, only its text.
                throw new ValidationException(errorMessages.ToString());
            }
        }
    }

    /// <summary>
    /// Child record with no validation attributes and no Validate method, so any combination of
    /// values, including all nulls, is accepted.
    /// </summary>
    public class udi_download_di_deviceclinical : INotifyPropertyChanged
    {
        public udi_download_di_deviceclinical()
        {
        }

        /// <summary>
        /// Database-generated identity key, separate from di.
        /// </summary>
        private int _id;
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("id");
            }
        }
        /// <summary>
        /// Plain string with no key or Required attribute; it may be null or repeated across many
        /// rows.
        /// </summary>
        private string _di;
        public string di
        {
            get { return _di; }
            set
            {
                _di = value;
                OnPropertyChanged("di");
            }
        }
        private string _LCSYCCLX;
        public string LCSYCCLX
        {
            get { return _LCSYCCLX; }
            set
            {
                _LCSYCCLX = value;
                OnPropertyChanged("LCSYCCLX");
            }
        }
        /// <summary>
        /// Nullable int, so it holds whole numbers only, and null is allowed.
        /// </summary>
        private int? _CCZ;
        public int? CCZ
        {
            get { return _CCZ; }
            set
            {
                _CCZ = value;
                OnPropertyChanged("CCZ");
            }
        }
        private string _CCDW;
        public string CCDW
        {
            get { return _CCDW; }
            set
            {
                _CCDW = value;
                OnPropertyChanged("CCDW");
            }
        }
        /// <summary>
        /// Same notification pattern as the main type: no subscribers means nothing happens.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    /// <summary>
    /// Child record whose Validate checks the two Required strings only.
    /// </summary>
    public class udi_download_di_devicepackage : INotifyPropertyChanged
    {
        public udi_download_di_devicepackage()
        {
        }

        private int _id;
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("id");
            }
        }
        /// <summary>
        /// Plain string with no attribute, so Validate does not require it.
        /// </summary>
        private string _di;
        public string di
        {
            get { return _di; }
            set
            {
                _di = value;
                OnPropertyChanged("di");
            }
        }
        /// <summary>
        /// Required string: null, empty or whitespace fails.
        /// </summary>
        private string _BZCPBS;
        [Required(ErrorMessage = "包装产品标识必填.")]
        public string BZCPBS
        {
            get { return _BZCPBS; }
            set
            {
                _BZCPBS = value;
                OnPropertyChanged("BZCPBS");
            }
        }
        /// <summary>
        /// Required string; Validate does not compare it with BZCPBS, so both may hold the same
        /// text.
        /// </summary>
        private string _BZNHXYJBZCPBS;
        [Required(ErrorMessage = "包装内含下一级包装产品标识必填.")]
        public string BZNHXYJBZCPBS
        {
            get { return _BZNHXYJBZCPBS; }
            set
            {
                _BZNHXYJBZCPBS = value;
                OnPropertyChanged("BZNHXYJBZCPBS");
            }
        }
        /// <summary>
        /// Nullable with no Range, so null, 0 or negative counts pass Validate.
        /// </summary>
        private int? _BZNHXYJCPBSSL;
        public int? BZNHXYJCPBSSL
        {
            get { return _BZNHXYJCPBSSL; }
            set
            {
                _BZNHXYJCPBSSL = value;
                OnPropertyChanged("BZNHXYJCPBSSL");
            }
        }
        /// <summary>
        /// Optional and unchecked.
        /// </summary>
        private string _CPBZJB;
        public string CPBZJB
        {
            get { return _CPBZJB; }
            set
            {
                _CPBZJB = value;
                OnPropertyChanged("CPBZJB");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Same steps as the main type's Validate. On a fresh instance it throws with two lines,
        /// one for each Required string.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this, serviceProvider: null, items: null);
            var results = new List<ValidationResult>();

            // validateAllProperties is true here as well, though only Required attributes exist on
            // this type.
            var isValid = Validator.TryValidateObject(this, context, results, validateAllProperties: true);

            if (!isValid)
            {
                var errorMessages = new StringBuilder();
                foreach (var validationResult in results)
                {
                    errorMessages.AppendLine(validationResult.ErrorMessage);
                }
                // Throws only when at least one of the two Required strings is blank.
                throw new ValidationException(errorMessages.ToString());
            }
        }
    }
    /// <summary>
    /// Child record with no rules or Validate method; every value may be null.
    /// </summary>
    public class udi_download_di_devicestorage : INotifyPropertyChanged
    {
        public udi_download_di_devicestorage()
        {
        }

        private int _id;
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("id");
            }
        }
        /// <summary>
        /// Plain string with no attribute; nothing links it to the main type's key.
        /// </summary>
        private string _di;
        public string di
        {
            get { return _di; }
            set
            {
                _di = value;
                OnPropertyChanged("di");
            }
        }
        private string _CCHCZTJ;
        public string CCHCZTJ
        {
            get { return _CCHCZTJ; }
            set
            {
                _CCHCZTJ = value;
                OnPropertyChanged("CCHCZTJ");
            }
        }
        /// <summary>
        /// Nullable int checked by nothing; it is not compared with ZGZ, so either or both may be
        /// null and their order is not enforced.
        /// </summary>
        private int? _ZDZ;
        public int? ZDZ
        {
            get { return _ZDZ; }
            set
            {
                _ZDZ = value;
                OnPropertyChanged("ZDZ");
            }
        }
        /// <summary>
        /// Nullable int, independent of ZDZ.
        /// </summary>
        private int? _ZGZ;
        public int? ZGZ
        {
            get { return _ZGZ; }
            set
            {
                _ZGZ = value;
                OnPropertyChanged("ZGZ");
            }
        }
        /// <summary>
        /// Optional and unchecked.
        /// </summary>
        private string _JLDW;
        public string JLDW
        {
            get { return _JLDW; }
            set
            {
                _JLDW = value;
                OnPropertyChanged("JLDW");
            }
        }
        /// <summary>
        /// Same notification pattern as the other types; each instance has its own subscriber list.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
