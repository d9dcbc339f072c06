/*
 * Checks each delegate class by binding a procedure that stores the values it receives, raising
 * the handler from GetDelegate(), and comparing the stored values with the sender and arguments
 * raised. Two further checks cover the way back to the raiser. A Handled flag set by the procedure
 * must show on the raiser's own argument object, and an exception the procedure throws must reach
 * the raiser unchanged.
 */
namespace WL.Tests
{
	/// <summary>
	/// Each job: the bound procedure receives the very sender and arguments that were raised, in that order.
	/// </summary>
	public class CBluePrintTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so this starts null in every test and holds
		/// only the last call's values.
		/// </summary>
		private object[] received;
		
		private T Bind<T>(WLangage.Runtime.Delegate wlDelegate)
		{
			// Assignment replaces any earlier procedure, so only this storing procedure runs
			// unless one is later combined with it.
			wlDelegate.Procedure = values => this.received = values;
			return (T)wlDelegate.GetDelegate();
		}
		
		[Xunit.Fact]
		public void TextChanged()
		{
			FastColoredTextBoxNS.TextChangedEventArgs e = new FastColoredTextBoxNS.TextChangedEventArgs();
			this.Bind<System.EventHandler<FastColoredTextBoxNS.TextChangedEventArgs>>(new CWLDelegate_void_EventHandler_FastColoredTextBoxNS_TextChangedEventArgs__object_FastColoredTextBoxNS_TextChangedEventArgs())(this, e);
			// Neither element type overrides Equals, so the element-by-element comparison passes
			// only when the very same sender and argument objects arrive, in that order.
			Xunit.Assert.Equal(new object[] { this, e }, this.received);
		}
		
		[Xunit.Fact]
		public void TextChanging()
		{
			FastColoredTextBoxNS.TextChangingEventArgs e = new FastColoredTextBoxNS.TextChangingEventArgs();
			this.Bind<System.EventHandler<FastColoredTextBoxNS.TextChangingEventArgs>>(new CWLDelegate_void_EventHandler_FastColoredTextBoxNS_TextChangingEventArgs__object_FastColoredTextBoxNS_TextChangingEventArgs())(this, e);
			Xunit.Assert.Equal(new object[] { this, e }, this.received);
		}
		
		[Xunit.Fact]
		public void ButtonClick()
		{
			System.Windows.Forms.Button button = new System.Windows.Forms.Button();
			button.Click += this.Bind<System.EventHandler>(new CWLDelegate_void_EventHandler_object_System_EventArgs());
			button.PerformClick();
			// EventArgs.Empty is a single shared instance, so this holds only if Click passes
			// exactly that object.
			Xunit.Assert.Equal(new object[] { button, System.EventArgs.Empty }, this.received);
		}
		
		[Xunit.Fact]
		public void KeyDown()
		{
			System.Windows.Forms.KeyEventArgs e = new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.A);
			this.Bind<System.Windows.Forms.KeyEventHandler>(new CWLDelegate_void_KeyEventHandler_object_System_Windows_Forms_KeyEventArgs())(this, e);
			Xunit.Assert.Equal(new object[] { this, e }, this.received);
		}
		
		[Xunit.Fact]
		public void KeyPressHandledReachesRaiser()
		{
			System.Windows.Forms.KeyPressEventArgs e = new System.Windows.Forms.KeyPressEventArgs('a');
			WLangage.Runtime.Delegate wlDelegate = new CWLDelegate_void_KeyPressEventHandler_object_System_Windows_Forms_KeyPressEventArgs();
			System.Windows.Forms.KeyPressEventHandler handler = this.Bind<System.Windows.Forms.KeyPressEventHandler>(wlDelegate);
			// The Action is combined after GetDelegate() was called, so the test passes only if
			// the handler reads Procedure when raised; both procedures then run, storing first and
			// setting Handled second.
			wlDelegate.Procedure += values => ((System.Windows.Forms.KeyPressEventArgs)values[1]).Handled = true;
			handler(this, e);
			Xunit.Assert.Equal(new object[] { this, e }, this.received);
			Xunit.Assert.True(e.Handled);
		}
		
		[Xunit.Fact]
		public void MouseDown()
		{
			System.Windows.Forms.MouseEventArgs e = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 2, 3, 0);
			this.Bind<System.Windows.Forms.MouseEventHandler>(new CWLDelegate_void_MouseEventHandler_object_System_Windows_Forms_MouseEventArgs())(this, e);
			Xunit.Assert.Equal(new object[] { this, e }, this.received);
		}
		
		[Xunit.Fact]
		public void ProcedureExceptionReachesRaiser()
		{
			System.InvalidOperationException thrown = new System.InvalidOperationException();
			WLangage.Runtime.Delegate wlDelegate = new CWLDelegate_void_EventHandler_object_System_EventArgs();
			wlDelegate.Procedure = values => throw thrown;
			System.EventHandler handler = (System.EventHandler)wlDelegate.GetDelegate();
			// Throws accepts only the exact type, and Same then requires the identical instance,
			// so a wrapped or replaced exception fails the test.
			Xunit.Assert.Same(thrown, Xunit.Assert.Throws<System.InvalidOperationException>(() => handler(this, System.EventArgs.Empty)));
		}
		
	}
	
}
