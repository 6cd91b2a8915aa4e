/*
 * Exercises engine entry points the way a caller uses them: a defaults setter and getter round
 * trip, a shared formatter factory, the factory methods of the engine models, and a graph view
 * hosted in a real form. The graph test builds the view through its factory and adds it to a shown
 * Form so the control has its size. It then pushes mouse and key input through the protected
 * Control handlers by reflection and checks the key state that KeyManagerWrapper reports.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GTL_Managed_Windows_Interfaces;
using SybeTix;
using Xunit;

/// <summary>The engine's jobs as a caller reaches them: through the contracts (009), found by name in 010.</summary>
public class EngineJobsTests
{
	[Fact]
	public void DefaultsKeepWhatIsSet()
	{
		GTLDefaults.SetControlKeyExtendsSelection(true);
		// The argument differs from the value just set, so the assertion only passes if the stored
		// setting wins over it.
		Assert.True(GTLDefaults.GetControlKeyExtendsSelection(false));
		GTLDefaults.SetControlKeyExtendsSelection(false);
		Assert.False(GTLDefaults.GetControlKeyExtendsSelection(true));
	}

	[Fact]
	public void FormatterFactoryIsShared()
	{
		IFormatterFactory factory = FormatterFactory.GetSharedInstance();
		Assert.NotNull(factory);
		Assert.Same(factory, FormatterFactory.GetSharedInstance());
	}

	[Fact]
	public void FactoriesCreateTheEngineModels()
	{
		Assert.NotNull(NorveTor.PromptHint.create());
		Assert.NotNull(LanviNia.MapPickResultDetails.create());
		Assert.NotNull(LanviNia.VectorPlotDisplay.create("ALL"));
		LanviNia.IVectorPlotDisplay standard = LanviNia.VectorPlotDisplay.createSTANDARD();
		Assert.NotNull(standard);
		// Asked for "NONE" with standard as the second argument, getValueFromString is expected to
		// hand back that same instance, while "ALL" must yield a different one.
		Assert.Same(standard, LanviNia.VectorPlotDisplay.getValueFromString("NONE", standard));
		Assert.NotSame(standard, LanviNia.VectorPlotDisplay.getValueFromString("ALL", standard));
	}

	[Fact]
	public void GraphViewShowsInAFormAndTakesMouseAndKeys()
	{
		IGTLGraphView view = GTLGraphViewFactory.CreateGraph(new NorveTor.GraphElementControllerWrapper(), 200, 100, false, true);
		Control control = Assert.IsAssignableFrom<Control>(view);
		using (Form form = new Form())
		{
			form.Controls.Add(control);
			form.Show();
			Assert.Equal(new Size(200, 100), control.Size);
			raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 30, 0));
			raise(control, "OnKeyDown", new KeyEventArgs(Keys.A));
			// The key down must register as pressed and the key up must clear it, so the control
			// is expected to pass both handlers on to KeyManagerWrapper.
			Assert.True(KeyManagerWrapper.isPressed(KeyCode.KEYCODE_KEYBOARD_A));
			raise(control, "OnKeyUp", new KeyEventArgs(Keys.A));
			Assert.False(KeyManagerWrapper.isPressed(KeyCode.KEYCODE_KEYBOARD_A));
		}
	}

	// Input as Windows Forms delivers it to the control's handlers.
	private static void raise(Control control, string handler, System.EventArgs e)
	{
		// NonPublic with Instance finds the protected On* methods of Control; Invoke wraps any
		// exception a handler throws in a TargetInvocationException.
		typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
	}
}
