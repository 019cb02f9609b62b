/*
 * Checks the graphic forecast editor plug-in against the host API with xUnit facts, each building
 * its own plug-in instance. They cover which file names, XML flags and headers it claims, delivery
 * of UI messages to a subscriber, the sixteen toolbar tools it registers, registration stopping at
 * a missing icon, and the module name left after a tool is clicked. Icon loading is redirected by
 * a subclass, and one fact writes the static GlobalRes, which every test shares.
 */
using System;
using System.Collections;
using System.IO;
using MICAPS.TestFormat;
using renvofen.micaps3;
using Xunit;

namespace renvofen.micaps3.Tests
{
	public class PluginTests
	{
		/// <summary>
		/// Expected prefix of each registered tool name, and the value a tool click is expected to
		/// leave in GlobalRes.
		/// </summary>
		const string Name = "RENVOFEN_MICAPS3_GRAPHICFORECASTEDITOR";

		// The plug-in with its icons read from another folder.
		class PluginAt : graphicforecasteditorTestFormat
		{
			/// <summary>
			/// deployPath is protected in TestFormatClass, so only a subclass can point the plug-in
			/// at another icon folder.
			/// </summary>
			public PluginAt(string dir) { deployPath = dir; }
		}

		[Fact]
		public void ClaimsAFileByNameAndXmlFlagOnly()
		{
			var plugin = new graphicforecasteditorTestFormat();
			Assert.Equal("yes", plugin.TestFormatByFileName("Z_RFFC_20261213.txt"));
			Assert.Equal("yes", plugin.TestFormatByFileName("/data/RFFC/forecast.txt"));
			// A lowercase rffc is expected to be refused, so the name match the test expects is
			// case-sensitive.
			Assert.Equal("no", plugin.TestFormatByFileName("rffc.txt"));
			string registered = ((IUserMessageHandler)plugin).RegisteredName;
			Assert.Equal("yes", plugin.TestFormatByXmlFlag(registered));
			Assert.Equal("no", plugin.TestFormatByXmlFlag("OTHER_PLUGIN"));
			Assert.Equal("no", plugin.TestFormatByHeader("diamond 4 RFFC"));
		}

		[Fact]
		public void FiresUIMessagesToItsSubscriber()
		{
			var plugin = new graphicforecasteditorTestFormat();
			Assert.True(plugin.CreateUIMessage);
			// Firing with no subscriber must not throw.
			plugin.FireUIMessage("nobody", null);
			string type = null; object param = null;
			plugin.createdMessages += (t, p) => { type = t; param = p; };
			plugin.FireUIMessage("status", 42);
			Assert.Equal("status", type);
			// param is a boxed int, so Equal compares it with a boxed 42 by value.
			Assert.Equal(42, param);
		}

		[Fact]
		public void RegistersSixteenToolsWithTheirTexts()
		{
			var plugin = new graphicforecasteditorTestFormat();
			var buttons = new ArrayList();
			var names = new ArrayList();
			plugin.RegisterSymbol(buttons, names);
			// This order is the registration order expected in both lists.
			string[] tools = { "addline", "changeline", "mark", "selectregion", "twopoint", "single", "xiugai", "point",
				"region", "color", "refresh", "switch", "console", "cancel", "ok", "config" };
			Assert.Equal(16, buttons.Count);
			Assert.Equal(16, names.Count);
			for (int i = 0; i < 16; i++)
			{
				var button = (SymbolButton)buttons[i];
				Assert.Equal(Name + "_" + tools[i], names[i]);
				Assert.Equal(names[i], button.ID);
				Assert.NotNull(button.image0);
				// The same Bitmap instance, not a copy.
				Assert.Same(button.image0, button.BackgroundImage);
				Assert.Equal(((IUserMessageHandler)plugin).RegisteredName, button.registerModualName);
			}
			Assert.Equal("画线订正", ((XianTiaoHuaFen)((SymbolButton)buttons[0]).property).工具名称);
			Assert.Equal("线条修改", ((Gaixiantiao)((SymbolButton)buttons[1]).property).工具名称);
			Assert.Equal("选择气候分区", ((QuYu)((SymbolButton)buttons[3]).property).工具名称);
			Assert.Equal("单站订正", ((DanZhan)((SymbolButton)buttons[5]).property).工具名称);
			Assert.Equal("区域划分", ((QuYuHuaFen)((SymbolButton)buttons[8]).property).工具名称);
			Assert.Equal("屏幕刷新", ((qieHuan)((SymbolButton)buttons[10]).property).工具名称);
			Assert.Equal("保存预报文件", ((fcstOK)((SymbolButton)buttons[14]).property).工具名称);
		}

		[Fact]
		public void StopsAtTheFirstMissingIcon()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			string images = Path.Combine(dir, "images");
			Directory.CreateDirectory(images);
			string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modual", "grahicforecasteditor", "images");
			// selectregion is the fourth tool, so registration is expected to stop after three
			// buttons.
			foreach (string icon in Directory.GetFiles(shipped))
				if (Path.GetFileName(icon) != "selectregion.bmp")
					File.Copy(icon, Path.Combine(images, Path.GetFileName(icon)));
			var buttons = new ArrayList();
			var names = new ArrayList();
			new PluginAt(dir).RegisterSymbol(buttons, names);
			// Deleting before the asserts keeps a failed assert from leaving the folder behind.
			Directory.Delete(dir, true);
			Assert.Equal(3, buttons.Count);
			Assert.Equal(new object[] { Name + "_addline", Name + "_changeline", Name + "_mark" }, names.ToArray());
		}

		[Fact]
		public void SelectingAToolLeavesThePluginsName()
		{
			var plugin = new graphicforecasteditorTestFormat();
			var buttons = new ArrayList();
			plugin.RegisterSymbol(buttons, new ArrayList());
			// Cleared so a value left by another test cannot satisfy the assert; buttons[4] is the
			// twopoint tool.
			GlobalRes.currentToolBarRegisterModualName = null;
			plugin.SymbolButtonClick(buttons[4], EventArgs.Empty);
			Assert.Equal(Name, GlobalRes.currentToolBarRegisterModualName);
		}
	}
}
