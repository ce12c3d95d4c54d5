/*
 * Drives the program's forms from tests the way a user would. Formtreiber reaches private fields
 * and event handlers by reflection, and NeuesFenster creates the main form under German culture so
 * numbers parse and print with a decimal comma. Modal runs a WinForms timer on the test thread,
 * and a modal dialog pumps that thread's messages, so the timer ticks inside the dialog. There it
 * records and closes message boxes and hands other dialogs to a caller's action. A Modal must
 * exist before the call that opens a dialog and be disposed after that call returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fensterbauer.Tests
{
	/// <summary>
	/// Bedient Formulare wie der Benutzer: private Felder und Handler über Reflection, modale
	/// Fenster über einen Timer, der in deren Nachrichtenschleife tickt.
	/// </summary>
	public static class Formtreiber
	{
		/// <summary>
		/// Covers public and private, instance and static members, so tests reach designer fields
		/// and handlers whatever their access.
		/// </summary>
		private const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static StatIsoNeig NeuesFenster()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
			return new StatIsoNeig();
		}

		public static T Feld<T>(object ziel, string name)
		{
			// GetField returns null for an unknown name, so a misspelt field name ends in a
			// NullReferenceException here.
			return (T)ziel.GetType().GetField(name, Alle).GetValue(ziel);
		}

		public static void Setze(object ziel, string name, object wert)
		{
			ziel.GetType().GetField(name, Alle).SetValue(ziel, wert);
		}

		public static string Text(object ziel, string name)
		{
			return Feld<Control>(ziel, name).Text;
		}

		public static void Eingabe(object ziel, string name, string text)
		{
			Feld<Control>(ziel, name).Text = text;
		}

		public static object Rufe(object ziel, string methode, params object[] argumente)
		{
			try
			{
				// GetMethod throws if the name is overloaded; a handler that throws surfaces with
				// its own exception type because the reflection wrapper is unwrapped below.
				return ziel.GetType().GetMethod(methode, Alle).Invoke(ziel, argumente);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public static void Klick(object ziel, string methode)
		{
			// Passes a null sender and EventArgs.Empty to match the (object, EventArgs) handler
			// signature, so the handler sees no sender.
			Rufe(ziel, methode, null, EventArgs.Empty);
		}

		public static void Knopf(object ziel, string name)
		{
			Feld<Button>(ziel, name).PerformClick();
		}
	}

	/// <summary>
	/// Schließt modale Fenster, solange es besteht: Meldungen werden mit ihrem Text gesammelt,
	/// ein anderer Dialog geht an die Aktion, die ihn ausfüllt und mit DialogResult schließt.
	/// </summary>
	public sealed class Modal : IDisposable
	{
		public readonly List<string> Meldungen = new List<string>();
		public readonly List<Form> Dialoge = new List<Form>();
		private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

		public Modal(Action<Form> dialog = null)
		{
			timer.Interval = 30;
			timer.Tick += delegate
			{
				// ToList takes a snapshot because closing a form changes Application.OpenForms
				// during the loop.
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
				{
					// Message boxes are recognised as forms whose type is nested in MessageBox;
					// their text is kept for assertions before they are closed.
					if (form.GetType().DeclaringType == typeof(MessageBox))
					{
						Meldungen.Add(MeldungsText(form));
						form.Close();
					}
					else if (!Dialoge.Contains(form))
					{
						// Each dialog is handled only once; it stays modal and visible until it
						// closes, so without this list the action would run again on the next
						// tick.
						Dialoge.Add(form);
						if (dialog != null)
							dialog(form);
						// Setting DialogResult on a modal form closes it, so a dialog the action
						// left open is cancelled instead of blocking the test.
						if (form.DialogResult == DialogResult.None)
							form.DialogResult = DialogResult.Cancel;
					}
				}
			};
			timer.Start();
		}

		private static string MeldungsText(Form form)
		{
			// Reads the private field msgbox_text when the message box type has one; otherwise it
			// joins the texts of its controls with newlines.
			FieldInfo feld = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(f => f.Name == "msgbox_text");
			return feld != null ? (string)feld.GetValue(form) : string.Join("\n", form.Controls.Cast<Control>().Select(c => c.Text));
		}

		public string AlleMeldungen
		{
			get { return string.Join("\n", Meldungen); }
		}

		public void Dispose()
		{
			// Stops the ticking so a later dialog in the same test is not answered by this
			// instance.
			timer.Stop();
			timer.Dispose();
		}
	}
}
