using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Klik.Windows.Forms.v1.Common;
using Klik.Windows.Forms.v1.EntryLib;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Drives the program's forms in the job tests: reads their controls, raises their events as a
	/// user's click would, and answers the message boxes they show, keeping each message's text.
	/// </summary>
	internal static class FormDriver
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>The texts of the message boxes answered so far.</summary>
		public static readonly List<string> Messages = new List<string>();

		public static T Get<T>(object target, string name)
		{
			for (Type type = target as Type ?? target.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Members);
				if (field != null)
					return (T)field.GetValue(target is Type ? null : target);
			}
			throw new MissingFieldException(target.GetType().Name, name);
		}

		public static void Set(object target, string name, object value)
		{
			Type type = target as Type ?? target.GetType();
			type.GetField(name, Members).SetValue(target is Type ? null : target, value);
		}

		/// <summary>Calls a method of the form (an event handler, say) while answering its message boxes.</summary>
		public static object Call(object target, string name, params object[] args)
		{
			object result = null;
			AnswerMessages(delegate
			{
				try
				{
					result = target.GetType().GetMethod(name, Members).Invoke(target, args);
				}
				catch (TargetInvocationException e)
				{
					throw e.InnerException;
				}
			});
			return result;
		}

		/// <summary>Clicks a footer button of a panel, as the user does.</summary>
		public static void ClickFooter(object form, string panel, string button)
		{
			ELRichPanel richPanel = Get<ELRichPanel>(form, panel);
			Call(richPanel, "OnFooterButtonClick", new HeaderButtonClickEventArgs(Get<HeaderButton>(form, button)));
		}

		/// <summary>Runs the action and closes every message box it shows.</summary>
		public static void AnswerMessages(MethodInvoker action)
		{
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					foreach (Form open in new List<Form>(EnumerateOpenForms()))
					{
						if (open.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm")
							continue;
						Messages.Add((string)open.GetType().GetField("msgbox_text", Members).GetValue(open));
						open.Close();
					}
				};
				timer.Start();
				action();
				Application.DoEvents();
			}
		}

		private static IEnumerable<Form> EnumerateOpenForms()
		{
			foreach (Form open in Application.OpenForms)
				yield return open;
		}
	}
}
