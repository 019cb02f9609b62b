// Stand-in for the host program's plug-in API (MICAPS.TestFormat): only the members the plug-in and
// the example host use. The host itself can't be had here.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MICAPS.TestFormat
{
	/// <summary>Base of a plug-in that the host asks whether it claims a forecast file.</summary>
	public abstract class TestFormatClass
	{
		protected string deployPath;
		protected string registeredName;

		public string RegisteredName
		{
			get { return registeredName; }
		}

		public abstract string TestFormatByFileName(string filename);
		public abstract string TestFormatByXmlFlag(string xmlFlag);
		public abstract string TestFormatByHeader(string header);
	}

	/// <summary>A plug-in that adds its tools to the host's toolbar.</summary>
	public interface IInteractiveRegister
	{
		void RegisterSymbol(ArrayList addSymbolButtons, ArrayList addRegisterNames);
	}

	/// <summary>A plug-in that handles the host's user messages on its map.</summary>
	public interface IUserMessageHandler
	{
		string RegisteredName { get; }
		C_Map Map { get; set; }
	}

	/// <summary>A UI message that a plug-in sends to the host.</summary>
	public delegate void UIMessage(string type, Object param);

	/// <summary>A toolbar button; property is the object the host shows in its property grid.</summary>
	public class SymbolButton : PictureBox
	{
		public string ID;
		public Bitmap image0;
		public string registerModualName;
		public object property;
	}

	/// <summary>The host's global state.</summary>
	public static class GlobalRes
	{
		public static string currentToolBarRegisterModualName;
	}

	/// <summary>The host's map; the plug-in calls nothing on it.</summary>
	public class C_Map
	{
	}
}
