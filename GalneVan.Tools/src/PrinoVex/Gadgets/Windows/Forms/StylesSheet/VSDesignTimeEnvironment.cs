using System;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace PrinoVex.Gadgets.Windows.Forms.StylesSheet
{
	/// <summary>
	/// This class is an inetrface to the VisualStudio enviroment, and will provide
	/// information about the active enviroment while root compomenets are being loaded.
	/// </summary>
	/// <remarks>
	/// Using the <see cref="VSDesignTimeEnvironment.GetAppConfigPath"/> method will allow
	/// for the retireval of the app.config files. 
	/// </remarks>
	internal class VSDesignTimeEnvironment
    {
		/// <summary>
		/// Must be a sited component; GetAppConfigPath reads its Site to reach the development
		/// environment, so it only works at design time.
		/// </summary>
		Component c ;
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="c">The component to get the environment for</param>
        public VSDesignTimeEnvironment(Component c)
        {
			this.c = c;
        }

		/// <summary>
        /// Gets the Application Configuration file path
        /// </summary>
        /// <returns>The file path</returns>
		public string GetAppConfigPath()
		{
			// get the enviroment
			EnvDTE.DTE dte = (EnvDTE.DTE) c.Site.GetService(typeof(EnvDTE.DTE));

			// get the active projects
			Array activeProjects = (Array) dte.ActiveSolutionProjects;

			// This operation can be supported only when there is one selected
			// project, thus - assume that the selected project is the one thatr
			// this is the current active project.
			EnvDTE.Project vsProject = (EnvDTE.Project) activeProjects.GetValue(0);
			// Only the project's top-level items are walked, so a config file inside a folder is
			// not found.
			foreach(EnvDTE.ProjectItem projectItem in vsProject.ProjectItems)
			{
				// The comparison ignores case, so "App.config" matches too.
				if (projectItem.Name.Equals("app.config", StringComparison.OrdinalIgnoreCase))
				{
					FileInfo fileInfo = new FileInfo(vsProject.FullName);
					// The path is built from the project file's directory, e.g.
					// C:\src\Proj\Proj.csproj gives C:\src\Proj\app.config.
					return fileInfo.Directory.FullName + "\\" + projectItem.Name;
				}
			}
			// Callers must handle null when no item matched.
			return null;
		}
	}
}
