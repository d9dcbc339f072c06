/*
 * Adapts six .NET event-handler signatures to the WLangage runtime's Delegate type:
 * FastColoredTextBox text changed and changing, plain EventHandler, and Windows Forms key,
 * key-press and mouse handlers. Each class's GetDelegate override builds a typed .NET delegate
 * bound to its private fWLDelegate, and the caller can attach that to an event of the matching
 * type. When the event fires, fWLDelegate puts the sender and then the event args into a
 * Parameters set from CreateParameters and hands it to Execute.
 */
namespace WL
{
	public class CWLDelegate_void_EventHandler_FastColoredTextBoxNS_TextChangedEventArgs__object_FastColoredTextBoxNS_TextChangedEventArgs : WLangage.Runtime.Delegate
	{
		private void fWLDelegate(object p0, FastColoredTextBoxNS.TextChangedEventArgs p1)
		{
			// The using block disposes the parameter set once Execute returns, and also when
			// Execute throws.
			using (WLangage.Runtime.Parameters parameters = this.CreateParameters())
			{
				// Sender goes in first and event args second, so the executed code receives them
				// in that positional order.
				parameters.AddParameter(p0);
				parameters.AddParameter(p1);
				this.Execute(parameters, null);
			}
		}
		
		public override object GetDelegate()
		{
			// Each call builds a new delegate instance, but instances with the same target and
			// method compare equal in .NET, so one from a later call can still detach an earlier
			// subscription.
			return new System.EventHandler<FastColoredTextBoxNS.TextChangedEventArgs>(this.fWLDelegate);
		}
		
	}
	
	public class CWLDelegate_void_EventHandler_FastColoredTextBoxNS_TextChangingEventArgs__object_FastColoredTextBoxNS_TextChangingEventArgs : WLangage.Runtime.Delegate
	{
		private void fWLDelegate(object p0, FastColoredTextBoxNS.TextChangingEventArgs p1)
		{
			using (WLangage.Runtime.Parameters parameters = this.CreateParameters())
			{
				parameters.AddParameter(p0);
				parameters.AddParameter(p1);
				this.Execute(parameters, null);
			}
		}
		
		public override object GetDelegate()
		{
			return new System.EventHandler<FastColoredTextBoxNS.TextChangingEventArgs>(this.fWLDelegate);
		}
		
	}
	
	public class CWLDelegate_void_EventHandler_object_System_EventArgs : WLangage.Runtime.Delegate
	{
		private void fWLDelegate(object p0, System.EventArgs p1)
		{
			using (WLangage.Runtime.Parameters parameters = this.CreateParameters())
			{
				parameters.AddParameter(p0);
				parameters.AddParameter(p1);
				this.Execute(parameters, null);
			}
		}
		
		public override object GetDelegate()
		{
			// The non-generic System.EventHandler matches only events declared with plain
			// EventArgs.
			return new System.EventHandler(this.fWLDelegate);
		}
		
	}
	
	public class CWLDelegate_void_KeyEventHandler_object_System_Windows_Forms_KeyEventArgs : WLangage.Runtime.Delegate
	{
		private void fWLDelegate(object p0, System.Windows.Forms.KeyEventArgs p1)
		{
			using (WLangage.Runtime.Parameters parameters = this.CreateParameters())
			{
				parameters.AddParameter(p0);
				parameters.AddParameter(p1);
				this.Execute(parameters, null);
			}
		}
		
		public override object GetDelegate()
		{
			return new System.Windows.Forms.KeyEventHandler(this.fWLDelegate);
		}
		
	}
	
	public class CWLDelegate_void_KeyPressEventHandler_object_System_Windows_Forms_KeyPressEventArgs : WLangage.Runtime.Delegate
	{
		private void fWLDelegate(object p0, System.Windows.Forms.KeyPressEventArgs p1)
		{
			using (WLangage.Runtime.Parameters parameters = this.CreateParameters())
			{
				parameters.AddParameter(p0);
				parameters.AddParameter(p1);
				this.Execute(parameters, null);
			}
		}
		
		public override object GetDelegate()
		{
			return new System.Windows.Forms.KeyPressEventHandler(this.fWLDelegate);
		}
		
	}
	
	public class CWLDelegate_void_MouseEventHandler_object_System_Windows_Forms_MouseEventArgs : WLangage.Runtime.Delegate
	{
		private void fWLDelegate(object p0, System.Windows.Forms.MouseEventArgs p1)
		{
			using (WLangage.Runtime.Parameters parameters = this.CreateParameters())
			{
				parameters.AddParameter(p0);
				parameters.AddParameter(p1);
				this.Execute(parameters, null);
			}
		}
		
		public override object GetDelegate()
		{
			return new System.Windows.Forms.MouseEventHandler(this.fWLDelegate);
		}
		
	}
	
}
