/*
 * Drives the proposal entry screen on bids taken from the proposal file. Bid copies one bid into a
 * collection of its own. Run opens the screen on it and feeds steps from one timer, while a second
 * timer answers the dialogs those steps open and gathers their texts. Click, Press and Type reach
 * controls through reflection, raising mouse down, click and window messages directly on Windows
 * Forms controls. Every test's last step clicks imgImagecontrol4, and a failure in any step is
 * rethrown after the screen's execute returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using com.elderen;
using com.elderen.ui;
using EldeRen.Application;
using EldeRen.Programs;
using EldeRen.Utils;
using EldeRen.Windows;
using Xunit;
using SWF = System.Windows.Forms;

public class ProposalScreenTests
{
	private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

	private static IGxCollection Read(string xml)
	{
		IGxCollection proposal = new GxObjectCollection(new GxContext(), "sdt_pregao_proposta.sdt_pregao_propostaItem", "Proposta", "Sdtsdt_pregao_proposta_sdt_pregao_propostaItem", "EldeRen.Programs");
		Assert.True(proposal.FromXml(xml, "sdt_pregao_proposta", "Proposta"));
		return proposal;
	}

	/// <summary>The bid of the hand-written proposal file at the position, alone in a collection.</summary>
	private static IGxCollection Bid(int position)
	{
		IGxCollection all = Read(File.ReadAllText(Path.Combine(Folder, "proposta.xml")));
		// An empty root gives an empty collection of the right type, into which the chosen bid is
		// added on its own.
		IGxCollection bid = Read("<sdt_pregao_proposta xmlns=\"Proposta\" />");
		bid.Add(all.Item(position), 0);
		return bid;
	}

	/// <summary>The collection's values in XML order, numbers without their scale (the grid's
	/// edits give four decimals).</summary>
	private static string[] Values(IGxCollection proposal)
	{
		decimal number;
		// Only leaf elements are kept. A value that parses as a number is rewritten without
		// trailing zeros, so 15 and 15.0000 compare equal.
		return XDocument.Parse(proposal.ToXml(true, true, "sdt_pregao_proposta", "Proposta")).Descendants().Where(e => !e.HasElements)
			.Select(e => e.Name.LocalName + "=" + (decimal.TryParse(e.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number) ? number.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture) : e.Value)).ToArray();
	}

	private static object Field(object screen, string name)
	{
		return screen.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(screen);
	}

	/// <summary>A left click of the mouse on the screen's panel, where the image is.</summary>
	private static void Click(object screen, string image)
	{
		// The image is a lightweight component with no window of its own. The mouse down therefore
		// goes to its parent panel, at a point 5 pixels inside the image's bounds.
		com.elderen.uifactory.wfc.WFCLightweightComponent control = (com.elderen.uifactory.wfc.WFCLightweightComponent)Field(screen, image);
		com.ms.wfc.ui.Rectangle bounds = control.getBounds();
		SWF.Control panel = (SWF.Control)control.getParent();
		typeof(SWF.Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] {new SWF.MouseEventArgs(SWF.MouseButtons.Left, 1, bounds.x + 5, bounds.y + 5, 0)});
	}

	private static void Press(object button)
	{
		// Calling the protected OnClick raises Click without a real mouse.
		typeof(SWF.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] {EventArgs.Empty});
	}

	private static List<subuwlancamento_proposta04> Rows(object screen)
	{
		List<subuwlancamento_proposta04> rows = new List<subuwlancamento_proposta04>();
		java.util.Enumeration e = ((GXSubfile)Field(screen, "subGridcontrol4")).elements();
		while (e.hasMoreElements())
		{
			rows.Add((subuwlancamento_proposta04)e.nextElement());
		}
		return rows;
	}

	/// <summary>Opens the screen on the bid and runs the steps one by one from a timer while it is
	/// up; meanwhile the dialogs the steps open are answered: the save dialog with the file name,
	/// a message box read and closed, the search results noted (title and rows) and left by their Sair.</summary>
	private static List<string> Run(IGxCollection bid, string saveAs, params Action<uwlancamento_proposta>[] steps)
	{
		List<string> seen = new List<string>();
		uwlancamento_proposta screen = new uwlancamento_proposta(new GxContext(), -1, new ModelContext(java.lang.Class.FromType(typeof(uwlancamento_proposta))));
		Queue<Action<uwlancamento_proposta>> queue = new Queue<Action<uwlancamento_proposta>>(steps);
		Exception failure = null;
		using (SWF.Timer stepper = new SWF.Timer())
		using (SWF.Timer dialogs = new SWF.Timer())
		{
			// A timer does not tick again while its own tick waits in a dialog: the dialogs have their own.
			dialogs.Interval = stepper.Interval = 200;
			dialogs.Tick += delegate
			{
				// Skip(1) passes over the first open form, the screen; the last form left is the
				// dialog on top.
				SWF.Form dialog = SWF.Application.OpenForms.Cast<SWF.Form>().Skip(1).LastOrDefault();
				if (dialog != null && dialog.GetType().Name == "MessageBoxForm")
				{
					seen.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
					dialog.Close();
				}
				else if (dialog != null && dialog.Text == "SALVAR COMO")
				{
					seen.Add(dialog.Text);
					// The file name box is the combo whose text starts with 0000; its text is
					// replaced by saveAs before Save is pressed.
					SWF.Control name = dialog.Controls.OfType<SWF.ComboBox>().Single(c => c.Text.StartsWith("0000"));
					name.Text = saveAs;
					dialog.Controls.OfType<SWF.Button>().Single(b => b.Text == "Save").PerformClick();
				}
				else if (dialog != null)
				{
					// Any other window is treated as the search results: its workpanel is the last
					// in GXWorkpanel.callers. Its title and each row's description are recorded,
					// and Sair closes it.
					object results = GXWorkpanel.callers.lastElement();
					java.util.Enumeration rows = ((GXSubfile)Field(results, "subgrid01")).elements();
					seen.Add(dialog.Text);
					while (rows.hasMoreElements())
					{
						seen.Add(((subwresultado_busca01)rows.nextElement()).getVDescricao());
					}
					Press(((com.elderen.uifactory.IGXButton)Field(results, "bttSair")).getUIPeer());
				}
			};
			stepper.Tick += delegate
			{
				// A step runs only while the screen is the single open form, so it never starts
				// while an earlier step's dialog is still up.
				if (SWF.Application.OpenForms.Count == 1 && queue.Count > 0)
				{
					// The timer is stopped during the step. Otherwise a step that opens a modal
					// dialog would get ticks re-entering this handler from the dialog's loop.
					stepper.Stop();
					try
					{
						queue.Dequeue()(screen);
					}
					catch (Exception e)
					{
						// Only the first failure is kept. The remaining steps are dropped, and
						// cleanup ends the screen so that execute returns and the failure can be
						// rethrown.
						failure = failure ?? e;
						queue.Clear();
						screen.cleanup();
					}
					stepper.Start();
				}
			};
			stepper.Start();
			dialogs.Start();
			// Blocks until the screen closes.
			screen.execute(bid, 1);
		}
		if (failure != null)
		{
			throw new Exception("step failed", failure);
		}
		// Every step must have run; a screen closed early leaves steps in the queue.
		Assert.Empty(queue);
		return seen;
	}

	[Fact]
	public void ProposalIsUpdatedSavedSearchedAndPrinted()
	{
		string saved = Path.Combine(Folder, "proposta-gravada");
		File.Delete(saved + ".xml");
		// The first product's total is set to 0 below, making it stale. Atualizar recomputes it to
		// 15.00, and with ARROZ at 0 and BORRACHA at 3.00 the proposal total becomes 18.00.
		IGxCollection bid = Bid(1);
		((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem_produtoItem)((Sdtsdt_pregao_proposta_sdt_pregao_propostaItem)bid.Item(1)).gxTpr_Produto.Item(1)).gxTpr_Total = 0;
		List<string> seen = Run(bid, saved,
			screen =>
			{
				Assert.Equal(new[] {"CANETA AZUL", "ARROZ TIPO 1", "BORRACHA"}, Rows(screen).Select(r => r.getVGrid_produto_servico_descricao()));
				Click(screen, "imgImgatualizar");
				Assert.Equal(new[] {15.00m, 0m, 3.00m}, Rows(screen).Select(r => r.getVGrid_Total()));
				Assert.Equal(18.00m, ((GUIObjectDecimal2)Field(screen, "edtavTotalproposta")).getValue());
			},
			screen => Click(screen, "imgImggravar"),
			screen =>
			{
				((GUIObjectString)Field(screen, "edtavPes_produto_servico_descricao")).setValue("BORR");
				Press(((com.elderen.uifactory.IGXButton)Field(screen, "bttBuscar")).getUIPeer());
			},
			screen => Click(screen, "imgImgimprimir"),
			screen => Click(screen, "imgImagecontrol4"));
		// In order: the save dialog, the success message, then the search results' title and its
		// one row.
		Assert.Equal(new[] {"SALVAR COMO", "Arquivo Gravado com sucesso.", "BRIREVEL - Resultado da Busca", "BORRACHA"}, seen);
		// The file holds the bid as it came, the stale total made right: it reads back into the same collection.
		Assert.Equal(Values(Bid(1)), Values(Read(File.ReadAllText(saved + ".xml"))));
		Assert.Contains("BORRACHA", File.ReadAllText(Path.Combine(Folder, "Proposta de Precos.txt")));
		File.Delete(Path.Combine(Folder, "Proposta de Precos.txt"));
		File.Delete(saved + ".xml");
	}

	/// <summary>Hands the keys to the edit box as Windows does: a character message each, Tab a key down.</summary>
	private static void Type(SWF.Control box, string keys)
	{
		foreach (char c in keys)
		{
			// WM_KEYDOWN (0x0100) is sent for Tab and WM_CHAR (0x0102) for every other character;
			// lParam 1 is a repeat count of one.
			SWF.Message m = SWF.Message.Create(box.Handle, c == '\t' ? 0x0100 : 0x0102, new IntPtr(c), new IntPtr(1));
			typeof(SWF.Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] {m});
		}
	}

	[Fact]
	public void PrintListsTheProductsInTheOrderChosenOnTheScreen()
	{
		string printed = Path.Combine(Folder, "Proposta de Precos.txt");
		string[] products = {"CANETA AZUL", "ARROZ TIPO 1", "BORRACHA"};
		List<string[]> lists = new List<string[]>();
		// The radio's buttons: 1 Sequência, 2 Código, 3 Alfabética; each is clicked, then Imprimir.
		List<Action<uwlancamento_proposta>> steps = new List<Action<uwlancamento_proposta>>();
		// Buttons are taken in the order 3, 2, 1. Each lambda keeps its own button because foreach
		// makes a new variable on each pass.
		foreach (int button in new[] {3, 2, 1})
		{
			steps.Add(screen =>
			{
				((com.ms.wfc.ui.RadioButton)((com.elderen.uifactory.IGXRadioButton)((GUIObject)Field(screen, "radavOrder")).getGXComponent()).getItem(button)).performClick();
				Click(screen, "imgImgimprimir");
			});
			// Ranks the three names by where each first appears in the printed file, giving their
			// printed order.
			steps.Add(screen => lists.Add(products.OrderBy(p => File.ReadAllText(printed).IndexOf(p)).ToArray()));
		}
		steps.Add(screen => Click(screen, "imgImagecontrol4"));
		Run(Bid(1), null, steps.ToArray());
		File.Delete(printed);
		Assert.Equal(new[] {"ARROZ TIPO 1", "BORRACHA", "CANETA AZUL"}, lists[0]);
		Assert.Equal(new[] {"CANETA AZUL", "BORRACHA", "ARROZ TIPO 1"}, lists[1]);
		Assert.Equal(new[] {"CANETA AZUL", "ARROZ TIPO 1", "BORRACHA"}, lists[2]);
	}

	[Fact]
	public void LowerCaseTypedIntoTheSearchShowsInUpperCaseAndFinds()
	{
		List<string> seen = Run(Bid(1), null,
			screen =>
			{
				SWF.Control box = ((com.ms.wfc.ui.Control)((GUIObject)Field(screen, "edtavPes_produto_servico_descricao")).getIComponent()).getNative();
				Type(box, "ar");
				Assert.Equal("AR", box.Text);
				Press(((com.elderen.uifactory.IGXButton)Field(screen, "bttBuscar")).getUIPeer());
			},
			screen => Click(screen, "imgImagecontrol4"));
		Assert.Equal(new[] {"BRIREVEL - Resultado da Busca", "ARROZ TIPO 1"}, seen);
	}

	[Fact]
	public void BrandTypedInTheGridIsKeptWhenTabMovesOnToTheValue()
	{
		Run(Bid(1), null,
			screen =>
			{
				// A click on the second row's Marca/Modelo cell, where the mouse is, opens its editor.
				GXSubfile grid = (GXSubfile)Field(screen, "subGridcontrol4");
				SWF.Control panel = (SWF.Control)grid.getUIPeer();
				// The cursor is placed 5 pixels inside column 6 of the second row (past the top
				// border and one row height) before the click.
				SWF.Cursor.Position = panel.PointToScreen(new System.Drawing.Point(grid.getWidthToCol(6) + 5, grid.getTopBorderSize() + grid.getRowHeight() + 5));
				Press(panel);
				foreach (string keys in new[] {"teste", "\t", "2"})
					Type(((com.ms.wfc.ui.Control)grid.currentEditIComponent()).getNative(), keys);
				Click(screen, "imgImgatualizar");
				subuwlancamento_proposta04 row = Rows(screen)[1];
				// The brand was upper-cased and kept through the Tab, and Atualizar recomputed the
				// row total from the new value.
				Assert.Equal(new object[] {"TESTE", 2m, 10m}, new object[] {row.getVGrid_Marca(), row.getVGrid_Valor(), row.getVGrid_Total()});
			},
			screen => Click(screen, "imgImagecontrol4"));
	}

	[Fact]
	public void DigitsTypedOverTheMonthAndDayOfADateKeepItsYear()
	{
		Run(Bid(1), null,
			screen =>
			{
				SWF.Control box = ((com.ms.wfc.ui.Control)((GUIObject)Field(screen, "edtavValidade")).getIComponent()).getNative();
				box.Focus();
				// Home, then each digit as its key down and its character (the picture takes the key).
				MethodInfo send = typeof(SWF.Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
				// 0x24 is the Home key, which puts the caret at the start so the digits overwrite
				// month and day.
				send.Invoke(box, new object[] {SWF.Message.Create(box.Handle, 0x0100, new IntPtr(0x24), new IntPtr(1))});
				foreach (char c in "0615")
				{
					send.Invoke(box, new object[] {SWF.Message.Create(box.Handle, 0x0100, new IntPtr(c), new IntPtr(1))});
					Type(box, c.ToString());
				}
				Assert.Equal("06/15/2026", box.Text);
			},
			screen => Click(screen, "imgImagecontrol4"));
	}

	[Fact]
	public void ShiftClickOnABlankRowBelowTheDataSelectsUpToTheLastRow()
	{
		Run(Bid(1), null,
			screen =>
			{
				GXSubfile grid = (GXSubfile)Field(screen, "subGridcontrol4");
				// The bid must fill fewer rows than the grid shows, so a blank row lies below the
				// data.
				Assert.True(grid.getDataRows() < grid.getScreenRows());
				grid.selectWholeRow(0);
				grid.setFocus(1, 6);
				// Extending the range from the focused cell to a row past the data must still
				// select every data row.
				grid.selectRange(grid.getDataRows() + 1);
				Assert.All(Enumerable.Range(0, grid.getDataRows()), i => Assert.True(grid.getElementAt(i).isSelected()));
			},
			screen => Click(screen, "imgImagecontrol4"));
	}

	[Fact]
	public void AWindowWiderThanTheScreenKeepsItsWidthWhenResized()
	{
		Run(Bid(1), null,
			screen =>
			{
				SWF.Form window = SWF.Application.OpenForms.Cast<SWF.Form>().First();
				int width = window.Width;
				// The height is changed twice, and each resize must leave the width as it was.
				window.Height -= 20;
				window.Height -= 20;
				Assert.Equal(width, window.Width);
			},
			screen => Click(screen, "imgImagecontrol4"));
	}

	[Fact]
	public void LotBidShowsTheProductsOfTheLotChosenAndTheirDetail()
	{
		Assert.Equal(new[] {"Item não possui detalhamento."}, Run(Bid(2), null,
			screen =>
			{
				// A lot bid shows no rows until a lot is chosen in the combo.
				Assert.Empty(Rows(screen));
				SWF.ComboBox lots = ((SWF.Control)((GUIObject)Field(screen, "cmbavLicitacao_lote_id")).getGXComponent().getIComponent()).Controls.OfType<SWF.ComboBox>().Single();
				Assert.Equal(new[] {"(SELECIONE)", "001 - INFORMATICA"}, lots.Items.Cast<object>().Select(item => item.ToString()));
				// Index 0 is the (SELECIONE) entry; choosing the lot fills the grid with its one
				// product.
				lots.SelectedIndex = 1;
				Assert.Equal(new[] {"TECLADO"}, Rows(screen).Select(r => r.getVGrid_produto_servico_descricao()));
				Assert.Equal(1L, ((GUIObjectShort)Field(screen, "edtavTotalitens")).getValue());
			},
			// A click on the row's detail image opens the item detail box.
			screen => ((GXSubfile)Field(screen, "subGridcontrol4")).getColumn(5).mouseClicked(null),
			screen => Click(screen, "imgImagecontrol4")));
	}

	[Fact]
	public void HelpActionOpensTheScreensPageUnderTheHelpBaseUrl()
	{
		// The system's document opener (xdg-open) hands a web address to $BROWSER: here a script that notes it.
		string noted = Path.Combine(Folder, "help-opened.txt");
		string browser = Path.Combine(Folder, "help-browser.sh");
		File.Delete(noted);
		File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > '" + noted + "'\n");
		// The script must be executable for the opener to run it.
		System.Diagnostics.Process.Start("chmod", "+x '" + browser + "'").WaitForExit();
		Environment.SetEnvironmentVariable("BROWSER", browser);
		File.WriteAllText(ClientPreferences.FILE_NAME, "[Client]\nHELP_BASEURL=http://localhost/help/\n");
		// Drops the cached preferences so the file just written is read.
		ClientPreferences.resetPreferences();
		try
		{
			Run(Bid(1), null, screen => Assert.True(screen.menuEventDispatch("gx_help")), screen => Click(screen, "imgImagecontrol4"));
			// The opener runs in its own process, so the note is polled for up to 50 x 100 ms, or
			// five seconds.
			for (int i = 0; i < 50 && !File.Exists(noted); i++)
			{
				System.Threading.Thread.Sleep(100);
			}
			// The address is HELP_BASEURL followed by the screen's page name.
			Assert.Equal("http://localhost/help/HLP_WLancamento_Proposta.htm", File.ReadAllText(noted).Trim());
		}
		finally
		{
			File.Delete(ClientPreferences.FILE_NAME);
			ClientPreferences.resetPreferences();
			Environment.SetEnvironmentVariable("BROWSER", null);
			File.Delete(noted);
			File.Delete(browser);
		}
	}
}
