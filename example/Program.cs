// Example host: a stand-in for the host program, which can't be had. It does the host's part and no
// more: asks the plug-in whether it claims a file, registers its toolbar and shows what a tool holds.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using MICAPS.TestFormat;
using renvofen.micaps3;

static class Program
{
	[STAThread]
	static int Main(string[] args)
	{
		var plugin = new graphicforecasteditorTestFormat();
		if (args.Length == 0 || plugin.TestFormatByFileName(args[0]) != "yes")
		{
			Console.Error.WriteLine(args.Length == 0 ? "usage: ExampleHost.exe FORECAST_FILE" : "the plug-in does not claim " + args[0]);
			return 1;
		}
		var grid = new PropertyGrid { Dock = DockStyle.Fill };
		var toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
		var status = new StatusStrip();
		var line = new ToolStripStatusLabel(args[0]);
		status.Items.Add(line);
		if (plugin.CreateUIMessage)
			plugin.createdMessages += (type, param) => line.Text = type + ": " + param;
		var buttons = new ArrayList();
		plugin.RegisterSymbol(buttons, new ArrayList());
		foreach (SymbolButton button in buttons)
		{
			button.Size = new Size(28, 28);
			button.Click += (sender, e) =>
			{
				grid.SelectedObject = button.property;
				line.Text = GlobalRes.currentToolBarRegisterModualName;
			};
			toolbar.Controls.Add(button);
		}
		var form = new Form { Text = "Graphic forecast editor: " + args[0], Size = new Size(640, 480) };
		form.Controls.Add(grid);
		form.Controls.Add(toolbar);
		form.Controls.Add(status);
		Application.Run(form);
		return 0;
	}
}
