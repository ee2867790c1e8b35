/*
 * Static helpers that list project root paths, test a root's subdirectories for a project name,
 * and suggest the first free numbered project or application name. Roots and applications are
 * queried through functors on ProjectApplicationHandlingAccess, where IntPtr.Zero from the
 * active-project query means no project is open.
 */
using System.Collections.Generic;
using System.IO;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling
{
	internal class ProjectApplicationHandling
	{
		#region ProjectRoots
		internal static IEnumerable<string> GetProjectRoots()
		{
			List<string> projectRoots = new List<string>();
			// get project roots in the order as listed in SystemDesk
			for (int count = ProjectApplicationHandlingAccess.ProjectRootCountFctor(), index = 0;
			     index < count;
			     index++)
			{
				var projectRootPtr = ProjectApplicationHandlingAccess.GetProjectRootByIndexFctor(index);
				string projectRoot = ProjectApplicationHandlingAccess.GetPathNameFctor(projectRootPtr);
				// Null or empty paths are skipped, so the result can be shorter than the reported
				// count; the remaining roots keep index order.
				if (!string.IsNullOrEmpty(projectRoot))
				{
					projectRoots.Add(projectRoot);
				}
			}
			return projectRoots;
		}
		#endregion

		#region Project
		internal static string GetSuggestedProjectName(string projectRoot)
		{
			int counter = 1;
			// Numbering starts at 1, and the 000 format pads to at least three digits. For
			// example, 1 gives Project_001; if that folder exists the loop tries Project_002, and
			// past 999 it yields Project_1000.
			string suggestion = counter.ToString("Project_000");
			while (ContainsProject(projectRoot, suggestion))
			{
				counter++;
				suggestion = counter.ToString("Project_000");
			}
			return suggestion;
		}

		public static bool ContainsProject(string projectRoot, string projectName)
		{
			// Compares only immediate subdirectory names, ignoring case, so Project_001 matches a
			// folder named project_001. Directory.GetDirectories throws if the root does not
			// exist.
			string[] dirs = Directory.GetDirectories(projectRoot);
			foreach (var dir in dirs)
			{
				var dirInfo = new DirectoryInfo(dir);
				if (string.Compare(dirInfo.Name, projectName, true) == 0)
				{
					return true;
				}
			}
			return false;
		}
		#endregion Project

		#region Application
		internal static string GetSuggestedApplicationName()
		{
			int counter = 1;
			string suggestion = counter.ToString("Application_000");
			var activeProjectPtr = ProjectApplicationHandlingAccess.GetActiveProjectFctor();

		    if (activeProjectPtr != System.IntPtr.Zero)
		    {
		        while (ProjectApplicationHandlingAccess.ContainsApplicationFctor(activeProjectPtr, suggestion))
		        {
		            counter++;
		            suggestion = counter.ToString("Application_000");
		        }
		    }
		    else
		    {
                // With no active project there is nothing to collide with, so the first number is
                // returned unchecked.
                suggestion = "Application_001";
		    }
            return suggestion;
		}

		internal static bool ContainsApplication(string applicationName)
		{
			var activeProjectPtr = ProjectApplicationHandlingAccess.GetActiveProjectFctor();
			// Reports false when no project is active, without calling the contains functor.
			if (activeProjectPtr != System.IntPtr.Zero &&
                ProjectApplicationHandlingAccess.ContainsApplicationFctor(activeProjectPtr, applicationName))
			{
				return true;
			}
			return false;
		}
		#endregion Application
	}
}
