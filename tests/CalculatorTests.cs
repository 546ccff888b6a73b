using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using com.elderen.ui;
using Xunit;

// Windows opened by tests on different threads at once upset each other under Mono (a modal
// window on one thread keeps another thread's message box from showing): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The calculator that numeric fields open (an AWT dialog), opened the way they open it and
/// driven through its own window: its buttons pressed, its window closed.
/// </summary>
public class CalculatorTests
{
	private static IEnumerable<Control> All(Control c)
	{
		foreach (Control child in c.Controls)
		{
			yield return child;
			foreach (Control grandchild in All(child)) yield return grandchild;
		}
	}

	/// <summary>Opens the calculator on initValue and, once its window is up, runs act on that window's thread.</summary>
	private static Calculator Open(double initValue, Action<Form> act)
	{
		Thread user = new Thread(() =>
		{
			for (int i = 0; i < 200; i++)
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Calculator" && f.Visible);
				if (form != null)
				{
					form.Invoke((Action)(() => act(form)));
					return;
				}
				Thread.Sleep(50);
			}
		});
		user.IsBackground = true;
		user.Start();
		return Calculator.showCalculator(initValue);
	}

	private static void Press(Form form, params string[] keys)
	{
		foreach (string key in keys)
			All(form).OfType<Button>().First(b => b.Text == key).PerformClick();
	}

	[Fact]
	public void ButtonsWorkOutTheSumAndRetGivesIt()
	{
		// 1.5 x 2 + 7, each operator applied in turn; Ret applies the last one and closes.
		Calculator calc = Open(0.0, form => Press(form, "1", ".", "5", "x", "2", "+", "7", "Ret"));
		Assert.False(calc.isCancelled());
		Assert.Equal(10.0, calc.getResult().doubleValue());
	}

	[Fact]
	public void ClosingTheWindowCancels()
	{
		Calculator calc = Open(4.0, form =>
		{
			Press(form, "9");
			form.Close();
		});
		Assert.True(calc.isCancelled());
	}
}
