using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.ConfigurationDesk.ProjectApplicationWizard
{
	/// <summary>
	/// Implement this interface if a wizard page should be integrated in project- and application-wizard.
	/// </summary>
	public interface IWizardPage
	{
		/// <summary>
		/// The page container of the page.
		/// </summary>
		Control Content { get; }

		/// <summary>
		/// occures after a page has been activated
		/// </summary>
		void Load();

		/// <summary>
		/// occures before the application model-info page has been passed the next time
		/// </summary>
		void Save();

		/// <summary>
		/// occures before the application model-info page has been canceled
		/// </summary>
		void Cancel();

		/// <summary>
		/// occures before the finish button is pressed
		/// </summary>
		void Finish();

		/// <summary>
		/// Shows the CD-integrated wizard help, requires the help context to be set.
		/// </summary>
		/// <param name="showHelp">The callback (CD-dependent).</param>
		void Help(VoidFunctor<int, string> showHelp);

		/// <summary>
		/// busy-flag of the page
		/// </summary>
		bool IsBusy { get; }

		/// <summary>
		/// true if the app model-info page contains valid information
		/// </summary>
		bool PageValid { get; }

		/// <summary>
		/// the validation error message
		/// </summary>
		string ValidationMessage { get; }

		/// <summary>
		/// Titel of the page
		/// </summary>
		string Titel { get; }
	}
}
