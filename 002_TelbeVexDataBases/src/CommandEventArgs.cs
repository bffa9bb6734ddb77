#region Using Directives
using System;
using System.Data.Common;
#endregion

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// Data of the DataRequesting and DataRequested events: the command a provider is about to run
	/// (or has run), the name of the provider method, and the entity or list it works on.
	/// </summary>
	public class CommandEventArgs : EventArgs
	{
		private readonly DbCommand command;
		private readonly string methodName;
		private readonly object parameter;

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandEventArgs"/> class.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <param name="methodName">The provider method that runs the command.</param>
		public CommandEventArgs(DbCommand command, string methodName)
			: this(command, methodName, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommandEventArgs"/> class.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <param name="methodName">The provider method that runs the command.</param>
		/// <param name="parameter">The entity or entity list the command reads or writes.</param>
		public CommandEventArgs(DbCommand command, string methodName, object parameter)
		{
			this.command = command;
			this.methodName = methodName;
			this.parameter = parameter;
		}

		/// <summary>
		/// Gets the command.
		/// </summary>
		public DbCommand Command
		{
			get { return command; }
		}

		/// <summary>
		/// Gets the name of the provider method that runs the command.
		/// </summary>
		public string MethodName
		{
			get { return methodName; }
		}

		/// <summary>
		/// Gets the entity or entity list the command reads or writes, or null.
		/// </summary>
		public object Parameter
		{
			get { return parameter; }
		}
	}
}
