// Stand-in for the CAD host's add-in entry point and its runtime interface: the host hands the
// add-in its command manager and active document, then starts and stops it.
using System;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using RootPro.RootProCAD.Command;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
	// What the host calls to start and stop an add-in
	public interface IEntryPoint
	{
		void Initialize(IServiceProvider hostContext);
		void FinishInitialization();
		void OnShutdown();
	}
}

namespace RootPro.RootProCAD
{
	public abstract class ApplicationEntryPoint : IEntryPoint
	{
		public CommandManager CommandManager { get; private set; }
		public Document ActiveDocument { get; private set; }

		protected abstract string PrimaryCookie { get; }

		protected virtual void FinishInitialization()
		{
		}

		protected virtual void OnShutdown()
		{
		}

		// The host's context serves its command manager and active document
		void IEntryPoint.Initialize(IServiceProvider hostContext)
		{
			CommandManager = (CommandManager)hostContext.GetService(typeof(CommandManager));
			ActiveDocument = (Document)hostContext.GetService(typeof(Document));
		}

		void IEntryPoint.FinishInitialization()
		{
			FinishInitialization();
		}

		void IEntryPoint.OnShutdown()
		{
			OnShutdown();
		}
	}
}
