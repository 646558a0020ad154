// Stand-in for JulMar.Windows.Behaviors.EventParameters (JulMar's MVVM helpers are not served by any
// package registry): only the members that MVVM.Sample.UI calls, the event's sender and its event args.
using System;

namespace JulMar.Windows.Behaviors
{
	/// <summary>
	/// The sender and the arguments of an event, handed on to a command as its parameter.
	/// </summary>
	public class EventParameters
	{
		public EventParameters(object sender, EventArgs eventArgs)
		{
			Sender = sender;
			EventArgs = eventArgs;
		}

		public object Sender { get; private set; }

		public EventArgs EventArgs { get; private set; }
	}
}
