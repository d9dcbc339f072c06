/*
 * Runs every delegate class as an event handler and prints what its procedure receives. For each
 * event type, Bind sets a procedure that writes the event name, the sender and a description of
 * the arguments to the console. It then casts the class's GetDelegate() result to the matching
 * handler type. That handler is either invoked directly or subscribed to Button.Click and raised
 * through PerformClick.
 */
namespace WL.Example
{
	/// <summary>
	/// Does the WLangage runtime's part: creates each delegate class, binds a procedure that prints
	/// what it receives, and raises the event through GetDelegate()'s result.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The cast to T throws InvalidCastException if the object GetDelegate() returns is not a
		/// T, so each call site's type argument must match the class it passes.
		/// </summary>
		private static T Bind<T>(WLangage.Runtime.Delegate wlDelegate, string name, System.Func<object, object> describe)
		{
			// values[0] is the sender and values[1] the event arguments, so a call with fewer than
			// two values throws IndexOutOfRangeException.
			wlDelegate.Procedure = values => System.Console.WriteLine(name + " from " + values[0] + " -> " + describe(values[1]));
			return (T)wlDelegate.GetDelegate();
		}
		
		public static void Main()
		{
			System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
			textBox.Text = "hello";
			Program.Bind<System.EventHandler<FastColoredTextBoxNS.TextChangedEventArgs>>(new CWLDelegate_void_EventHandler_FastColoredTextBoxNS_TextChangedEventArgs__object_FastColoredTextBoxNS_TextChangedEventArgs(), "TextChanged", e => e.GetType())(textBox, new FastColoredTextBoxNS.TextChangedEventArgs());
			Program.Bind<System.EventHandler<FastColoredTextBoxNS.TextChangingEventArgs>>(new CWLDelegate_void_EventHandler_FastColoredTextBoxNS_TextChangingEventArgs__object_FastColoredTextBoxNS_TextChangingEventArgs(), "TextChanging", e => e.GetType())(textBox, new FastColoredTextBoxNS.TextChangingEventArgs());
			System.Windows.Forms.Button button = new System.Windows.Forms.Button();
			button.Text = "OK";
			// The handler is only subscribed here, and the following PerformClick raises Click
			// with the button as sender and EventArgs.Empty as arguments.
			button.Click += Program.Bind<System.EventHandler>(new CWLDelegate_void_EventHandler_object_System_EventArgs(), "Click", e => e.GetType());
			button.PerformClick();
			Program.Bind<System.Windows.Forms.KeyEventHandler>(new CWLDelegate_void_KeyEventHandler_object_System_Windows_Forms_KeyEventArgs(), "KeyDown", e => ((System.Windows.Forms.KeyEventArgs)e).KeyData)(textBox, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
			Program.Bind<System.Windows.Forms.KeyPressEventHandler>(new CWLDelegate_void_KeyPressEventHandler_object_System_Windows_Forms_KeyPressEventArgs(), "KeyPress", e => ((System.Windows.Forms.KeyPressEventArgs)e).KeyChar)(textBox, new System.Windows.Forms.KeyPressEventArgs('x'));
			// The arguments are the right button, one click, x 12, y 34 and wheel delta 0, so the
			// description reads "Right at {X=12,Y=34}".
			Program.Bind<System.Windows.Forms.MouseEventHandler>(new CWLDelegate_void_MouseEventHandler_object_System_Windows_Forms_MouseEventArgs(), "MouseDown", e => ((System.Windows.Forms.MouseEventArgs)e).Button + " at " + ((System.Windows.Forms.MouseEventArgs)e).Location)(textBox, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, 12, 34, 0));
		}
		
	}
	
}
