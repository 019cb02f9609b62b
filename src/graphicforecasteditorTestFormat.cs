/*
 * Plugs the graphic forecast editor into the MICAPS host. It answers the host's format tests by
 * file name, XML flag or header, and it builds a toolbar of sixteen image buttons. The constructor
 * sets the deploy path, the module name and an empty ID array that RegisterSymbol later fills.
 * RegisterSymbol loads each bitmap from the images folder, attaches one text object from dm.cs per
 * button, and appends buttons and IDs to the caller's lists. A button click records the module
 * name in GlobalRes. Map messages, UI setup and resize do nothing, and FireUIMessage forwards a
 * message only when the createdMessages event has subscribers.
 */
using System;
using System.IO;

using MICAPS.TestFormat;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using renvofen.micaps3;


namespace renvofen.micaps3
{
	public class graphicforecasteditorTestFormat : TestFormatClass, IInteractiveRegister, IUserMessageHandler
	{

	
        //constructor 构造函数
		public graphicforecasteditorTestFormat()
		{
            // Icons are read from an images folder under this path, built with Path.Combine so
            // that it holds on any platform.
            this.deployPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "modual", "grahicforecasteditor");
			this.registeredName = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR";
			// Static field initializers run before any instance constructor, so this array always
			// has totalSymbols slots (16). Its entries stay null until RegisterSymbol runs.
			this.registerNames = new string[totalSymbols];
            this.createUIMessage = true;//需要UI与外界沟通，UI相关的设置一定要加上!!!!!
		}
		
		#region the implementation of abstract functions of base class
		public override string TestFormatByFileName(string filename)
		{
			// HaveTestFormat is set on every call, whatever the answer. Because it is static, one
			// call on any instance sets it for all instances.
			HaveTestFormat=true;

            // Contains is an ordinal, case-sensitive match anywhere in the full string, folder
            // names included. For example, "x/RFFC01.txt" gives "yes" and "x/rffc01.txt" gives
            // "no".
            if (filename.Contains("RFFC"))
            {
                return "yes";
            }
            else
            {
                return "no";
            }

			
		}
	
		public override string TestFormatByXmlFlag(string xmlFlag)
		{
			// This is an exact comparison, so only the module name itself, in the same case, is
			// accepted.
			if(xmlFlag != "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR")
				return "no";
			return "yes";

		}
		public override string TestFormatByHeader(string header)
		{
			// The header is never inspected, so recognition rests only on the file name or the XML
			// flag.
			return "no";
		}
		#endregion

        #region 需要与外界沟通的消息
        //UI消息，源自处于waiting状态的插件，向外传递其拥有的控制信息
        //控制信息由主程序整理并及时传送给MapDisplay,MapDisplay再根据订阅者的请求３，将其传送给UI
        public event UIMessage createdMessages;//插件向外传输的消息--1.被创建
        public void FireUIMessage(string type, Object param)
        {
            // The null test stops the event from being raised with no subscribers, which would
            // otherwise throw a NullReferenceException.
            if (createdMessages != null)
            {

                createdMessages(type, param);

            }//UIMessage(string type,Object param)为函数类型定义
        }
        #endregion

        /// <summary>
        /// The public field and the read-only CreateUIMessage property expose the same value. The
        /// constructor sets it to true.
        /// </summary>
        public bool createUIMessage;

        public bool CreateUIMessage
        {
            get
            {
                return this.createUIMessage;
            }
        }

		public static bool HaveTestFormat=false;
		/// <summary>
		/// This count sizes registerNames, fileNames and the button array and bounds the loop.
		/// Index i in registerNames must pair with fileNames[i], so a new tool needs this count
		/// raised and an entry in both arrays.
		/// </summary>
		private static int  totalSymbols = 16;
		private string[] registerNames;
        /// 用户添加自己的工具栏按钮和符号
		///　自动注册工具栏按钮
        public void RegisterSymbol(ArrayList addSymbolButtons, ArrayList addRegisterNames)
        {
            
            SymbolButton[] st = new SymbolButton[totalSymbols];
            // Each call to RegisterSymbol makes fresh text objects, so buttons from separate calls
            // never share one.
            DanZhan danzhan = new DanZhan();
            QuYu  quyu = new QuYu();
            QuYuHuaFen quyuhuafen = new QuYuHuaFen();
            XianTiaoHuaFen xiantiaohuafen = new XianTiaoHuaFen();
            BiaoZhu biaozhu = new BiaoZhu();
            qieHuan qh = new qieHuan();
            pointcH pch = new pointcH();
            fcstOK fok = new fcstOK();
            twopoints tp = new twopoints();
            cancel cl = new cancel();
            Gaixiantiao gxt = new Gaixiantiao();
            dandianxiugai ddxg = new dandianxiugai();
            shezhi sz = new shezhi();
            yansebiao ysb = new yansebiao();
            kongzhitai kzt = new kongzhitai();
            quyuqiehuan qyqh = new quyuqiehuan();


            // The suffix of each ID matches the bitmap name at the same index. For example, index
            // 3 ends in "_selectregion" and loads "selectregion.bmp".
            registerNames[0] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_addline";
            registerNames[1] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_changeline";
            registerNames[2] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_mark";
            registerNames[3] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_selectregion";
            registerNames[4] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_twopoint";
            registerNames[5] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_single";
            registerNames[6] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_xiugai";
            registerNames[7] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_point";
            registerNames[8] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_region";
            registerNames[9] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_color";
            registerNames[10] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_refresh";
            registerNames[11] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_switch";
            registerNames[12] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_console";
            registerNames[13] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_cancel";
            registerNames[14] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_ok";
            registerNames[15] = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_config";

            string[] fileNames = new string[totalSymbols];
            fileNames[0] = "addline.bmp";
            fileNames[1] = "changeline.bmp";
            fileNames[2] = "mark.bmp";
            fileNames[3] = "selectregion.bmp";
            fileNames[4] = "twopoint.bmp";
            fileNames[5] = "single.bmp";
            fileNames[6] = "xiugai.bmp";
            fileNames[7] = "point.bmp";
            fileNames[8] = "region.bmp";
            fileNames[9] = "color.bmp";
            fileNames[10] = "refresh.bmp";
            fileNames[11] = "switch.bmp";
            fileNames[12] = "console.bmp";
            fileNames[13] = "cancel.bmp";
            fileNames[14] = "ok.bmp";
            fileNames[15] = "config.bmp";
            
            for (int i = 0; i < totalSymbols; i++)
            {   //注意：这个Path.Combine　是相对路径到绝对路径的意思
                // A missing bitmap ends the whole method at once. If point.bmp (index 7) is
                // absent, buttons 0 to 6 are already in both lists, and 7 to 15 are never added.
                if (!File.Exists(Path.Combine(deployPath, "images", fileNames[i]))) return;
                string fileName = Path.Combine(deployPath, "images", fileNames[i]);
               
                
                // A Bitmap built from a file name keeps that file open while the bitmap lives. The
                // same bitmap then serves as both image0 and BackgroundImage.
                Bitmap bmp = new Bitmap(fileName);

                // MakeTransparent turns only pure white pixels transparent; near-white edges stay
                // visible.
                bmp.MakeTransparent(Color.White);//这个办法也可以把白色背景变透明
                
                st[i] = new SymbolButton();
				st[i].ID = registerNames[i];
				st[i].image0=bmp;
				st[i].registerModualName ="RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR";
                st[i].BackgroundImage = bmp;
                st[i].BackgroundImageLayout = ImageLayout.Stretch;
                st[i].SizeMode = PictureBoxSizeMode.Zoom;
                // Every button routes its click to the same handler, which does not tell the
                // buttons apart.
                st[i].Click += new System.EventHandler(this.SymbolButtonClick); 
                //add specific property to symbol
                switch (registerNames[i])
				{
                    // The switch picks the text object by ID, not by index, so reordering both
                    // arrays together keeps each mapping. Its cases cover all sixteen IDs above.
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_single":
                        st[i].property = danzhan;
                        break;

                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_addline":
                        st[i].property = xiantiaohuafen;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_region":
                        st[i].property = quyuhuafen;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_selectregion":
                        st[i].property = quyu;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_mark":
                        st[i].property = biaozhu;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_refresh":
                        st[i].property = qh;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_point":
                        st[i].property = pch;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_ok":
                        st[i].property = fok;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_twopoint":
                        st[i].property = tp;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_cancel":
                        st[i].property = cl;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_changeline":
                        st[i].property = gxt;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_xiugai":
                        st[i].property = ddxg;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_console":
                        st[i].property = kzt;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_config":
                        st[i].property = sz;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_color":
                        st[i].property = ysb;
                        break;
                    case "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR_switch":
                        st[i].property = qyqh;
                        break;
                    // This branch is reached only if an ID is added to registerNames without a
                    // matching case. That button then carries no text object.
                    default:
                        st[i].property = null;
                        break;
                }
                 
					
                // Buttons and IDs are appended in lockstep, so position k in addSymbolButtons
                // matches position k in addRegisterNames.
                addSymbolButtons.Add(st[i]);
                addRegisterNames.Add(registerNames[i]);
                                
            }
           
            
        }
		
		public void SymbolButtonClick(object sender, EventArgs e)
		{
			SymbolButton button=sender as SymbolButton;     
			
			// The next line overwrites this value, so after any click the global holds the module
			// name rather than the clicked button's ID.
			GlobalRes.currentToolBarRegisterModualName= button.ID;
            GlobalRes.currentToolBarRegisterModualName = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR";
		
		}	
        /// defined  MapMessage handler :when mouse click on the map,mouse action, key action etc.
		public void MapMessageHandler(C_Map map0,int mouseId, int actionId, int KEYStatus, Point scrPos, PointF lonlat, ArrayList objectsOnGraphic)
		{
			// The empty statement leaves every map message, mouse or key action, without effect.
			;
		}

        /// <summary>
        /// userAddedTool is passed by ref but left untouched, so the caller gets back the list it
        /// passed in.
        /// </summary>
        public void InitializedUI(C_Map map0, Panel viewArea, MenuStrip ms, ToolStrip ts, ref ArrayList userAddedTool)
		{
			
		}
		public void Resize(int width, int height)
		{}
		#region IUserMessageHandler ...
		public C_Map Map
		{
			get
			{
				return map;
			}
			set
			{
				map= value;
			}
		}
		/// <summary>
		/// As an explicit interface implementation, this is reachable only through an
		/// IUserMessageHandler reference. It returns the base class's RegisteredName.
		/// </summary>
		string IUserMessageHandler.RegisteredName
		{
			get
			{
				
                return base.RegisteredName ;
                
				}
		}
		/// <summary>
		/// This is the backing field for Map, holding whatever map the host assigns. Nothing else
		/// in this class reads it.
		/// </summary>
		protected C_Map map;
		#endregion

    }
}
