using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HereticMansion.Tests
{
	/// <summary>
	/// Reaches the forms' designer fields, and answers the modal windows that an action opens so
	/// that no test waits on one.
	/// </summary>
	static class Ui
	{
		const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object owner, string field)
		{
			Type type = owner as Type ?? owner.GetType();
			return (T)type.GetField(field, Hidden).GetValue(owner is Type ? null : owner);
		}

		public static void Click(object owner, string button)
		{
			Get<Button>(owner, button).PerformClick();
		}

		/// <summary>
		/// Mono's Application.Exit leaves a quit message that ends the next modal loop: a dialog takes it.
		/// </summary>
		public static void TakeQuitMessage()
		{
			using (Form dialog = new Form())
				Modal(() => dialog.ShowDialog());
		}

		/// <summary>
		/// Runs the action. Each modal window it opens is closed: a message box's text is returned,
		/// and any other window is first handed to onDialog.
		/// </summary>
		public static List<string> Modal(Action action, Action<Form> onDialog = null)
		{
			List<string> messages = new List<string>();
			Exception failure = null;
			List<Form> before = Application.OpenForms.Cast<Form>().ToList();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += delegate {
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).Except(before).ToList()) {
					timer.Stop();
					if (form.GetType().Name == "MessageBoxForm")
						messages.Add(Get<string>(form, "msgbox_text"));
					else if (onDialog != null)
						try { onDialog(form); } catch (Exception e) { failure = e; }
					if (!form.IsDisposed) form.Close();
					timer.Start();
				}
			};
			timer.Start();
			try { action(); } finally { timer.Dispose(); }
			if (failure != null) throw new Exception("The dialog's checks failed.", failure);
			return messages;
		}
	}
}
