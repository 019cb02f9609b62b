/*
 * Small classes each carry the display texts for one editor tool: a name, a usage hint and, for
 * some, a description. The texts are held in protected string fields and exposed through get-only
 * properties with Chinese names. The editor's RegisterSymbol creates one instance per toolbar
 * button and stores it in that button's property slot, choosing the class by the button's ID, so
 * the texts travel with the button. The classes hold no other state and do nothing beyond
 * returning their strings.
 */
using MICAPS.TestFormat;



namespace renvofen.micaps3
{
    /// <summary>
    /// Text object for the toolbar button whose ID ends in "_single". Its usage text describes one
    /// action for a left click and another for a right click.
    /// </summary>
    public class DanZhan
    {

        #region 属性
        /// <summary>
        /// Category and Description from System.ComponentModel are read by designers such as
        /// PropertyGrid to group and explain a property. Here they decorate only 工具名称, so 使用说明
        /// below gets neither.
        /// </summary>
        [System.ComponentModel.Category("常规")]
        [System.ComponentModel.Description("工具介绍")]
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return Useage; } }
        #endregion

        /// <summary>
        /// The fields are protected and the properties have no setters, so assigning these fields
        /// in a derived class is the only way to change the text an instance shows.
        /// </summary>
        protected string name = "单站订正";
        protected string Useage = "左键:属性表方式订正;右键:全时次全要素订正";

       
    }

    /// <summary>
    /// Text object for the button whose ID ends in "_changeline". It uses the same attribute
    /// pattern as DanZhan.
    /// </summary>
    public class Gaixiantiao
    {


        #region 属性

        [System.ComponentModel.Category("常规")]
        [System.ComponentModel.Description("工具介绍")]
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return Useage; } }
        #endregion

        protected string name = "线条修改";
        protected string Useage = "点击线条上的第一点开始修改";

        
    }

    /// <summary>
    /// Bound to the "_xiugai" button. It is the last class that puts the attributes on its name
    /// property.
    /// </summary>
    public class dandianxiugai
    {


        #region 属性

        [System.ComponentModel.Category("常规")]
        [System.ComponentModel.Description("工具介绍")]
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return Useage; } }
        #endregion

        protected string name = "单要素单时次修改";
        protected string Useage = "左键点击站点使用";
        
    }

    /// <summary>
    /// Holds the text for the region-select tool, bound to "_selectregion". From here on, classes
    /// carry no attributes, and some also expose a description.
    /// </summary>
    public class QuYu
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 描述 { get { return disc; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "选择气候分区";
        protected string disc = "选中一个气候分区内的所有站点";
        protected string shiyong = "左键点击一个气候分区内的任意位置";

       
    }

    /// <summary>
    /// Bound to the "_cancel" button. Its description and usage text both reach the button through
    /// its property slot.
    /// </summary>
    public class cancel
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 描述 { get { return disc; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "撤销修改";
        protected string disc = "三种方式撤销对预报的修改";
        protected string shiyong = "选中后左键点击任意位置使用";

    }

    /// <summary>
    /// Bound to the "_region" button. Its texts describe drawing a loop and grouping the stations
    /// inside it, which sets it apart from XianTiaoHuaFen.
    /// </summary>
    public class QuYuHuaFen
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 描述 { get { return disc; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "区域划分";
        protected string disc = "画线圈，对圈内行政区进行分区";
        protected string shiyong = "在订正区内连续点击左键画圈,对圈内站点进行分组";


    }

    /// <summary>
    /// Bound to the "_console" button. Like the other classes without 描述, it exposes only a name
    /// and a usage text.
    /// </summary>
    public class kongzhitai
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "控制台开关";
        protected string shiyong = "左键点击控制控制台是否出现";
        
    }

    /// <summary>
    /// Bound to the "_switch" button.
    /// </summary>
    public class quyuqiehuan
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "区域切换";
        protected string shiyong = "选中工具在显示区点击鼠标左键盘即可";

       
    }

    /// <summary>
    /// Bound to the "_color" button.
    /// </summary>
    public class yansebiao
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "颜色分区表";
        protected string shiyong = "左键点击打开颜色分区表";

        
    }
    /// <summary>
    /// Bound to the "_config" button.
    /// </summary>
    public class shezhi
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "设置";
        protected string shiyong = "左键点击打开设置窗口";
      


    }

    /// <summary>
    /// Bound to the "_addline" button. Its usage text follows QuYuHuaFen's wording but ends in
    /// correcting the enclosed stations rather than grouping them.
    /// </summary>
    public class XianTiaoHuaFen
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 描述 { get { return disc; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "画线订正";
        protected string disc = "画线圈，对圈内站点进行订正";
        protected string shiyong = "在订正区内连续点击左键画圈,对圈内站点进行订正";

      


    }

    /// <summary>
    /// Bound to the "_refresh" button. It is the only class with just a name, so its button's
    /// property slot offers no usage text.
    /// </summary>
    public class qieHuan
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        #endregion

        protected string name = "屏幕刷新";


    }

    /// <summary>
    /// Bound to the "_mark" button.
    /// </summary>
    public class BiaoZhu 
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "线条标值";
        protected string shiyong = "选中此工具后，在订正区点击订正线条";

        

    }

    /// <summary>
    /// Bound to the "_point" button.
    /// </summary>
    public class pointcH 
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 描述 { get { return disc; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "点订正";
        protected string disc = "主要用于对连续要素进行订正";
        protected string shiyong = "选中此工具后，在订正区点击鼠标左键使用";

     

    }

    /// <summary>
    /// Bound to the "_ok" button.
    /// </summary>
    public class fcstOK 
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 描述 { get { return disc; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "保存预报文件";
        protected string disc = "确定并保存预报";
        protected string shiyong = "选中此工具后，在视窗内点击鼠标左键使用";

      

    }

    /// <summary>
    /// Bound to the "_twopoint" button. Its usage text asks for two different clicked points.
    /// </summary>
    public class twopoints 
    {


        #region 属性
        public string 工具名称 { get { return name; } }
        public string 描述 { get { return disc; } }
        public string 使用说明 { get { return shiyong; } }
        #endregion

        protected string name = "拉线订正";
        protected string disc = "拉线区域进行插值订正";
        protected string shiyong = "在订正区左击两不同订正点";

        

    }
    public class fcolor
    {


    #region 属性
public string 工具名称 { get { return name; } }
public string 描述 { get { return disc; } }
public string 使用说明 { get { return shiyong; } }
#endregion

protected string name = "颜色分区";
protected string disc = "用于打开颜色表和保存分区";
protected string shiyong = "左键:显示颜色标;右键:保存分区结果";



    }
}
