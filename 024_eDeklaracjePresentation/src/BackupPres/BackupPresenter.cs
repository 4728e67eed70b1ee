/*
 * Runs the database-backup dialog. It fills the view with the configured default backup folder,
 * lets the user browse for a folder or save one as the new default, and performs the backup. The
 * view calls back into these methods, because the constructor attaches the presenter to it.
 * BackupDatabase first validates the path and offers to create a missing folder. It then passes
 * the folder's absolute path to the database manager and routes any failure to the error
 * presenter. The dialog closes only after a successful backup, and every configuration change is
 * read and saved through the static Configurator.
 */
using System;
using eDeklaracje.Model;
using eDeklaracje.Common;
using System.Windows.Forms;
using eDeklaracje.Configurator;
using System.IO;
using eDeklaracje.Presentation.ErrorPres;
using eDeklaracje.Presentation.HelpPres;

namespace eDeklaracje.Presentation.BackupPres
{
	public class BackupPresenter : IBackupPresenter
	{
		#region fields

		private DatabaseManager databaseManager;
		private IBackupView view;
		private IErrorPresenter errorPres;
		private IHelpPresenter helpPres;

		#endregion

		#region ctors

		public BackupPresenter(DatabaseManager databaseManager, IBackupView view, IErrorPresenter errorPres, IHelpPresenter helpPres)
		{
			if (databaseManager == null)
				throw new ArgumentNullException("databaseManager");

			if (view == null)
				throw new ArgumentNullException("view");

			if (errorPres == null)
				throw new ArgumentNullException("errorPres");

			if (helpPres == null)
				throw new ArgumentNullException("helpPres");

			this.view = view;
			this.errorPres = errorPres;
			this.helpPres = helpPres;
			this.databaseManager = databaseManager;

			// Attaching happens after all fields are set, so any callback the view makes during
			// attachment already finds the collaborators in place.
			view.AttachPresenter(this);
		}

		#endregion

		#region IBackupPresenter implementation

		public void ShowView()
		{
			Configuration configuration = Configurator.Configurator.GetCurrentConfiguration();
			this.view.BackupPath = configuration.BackupBuiltInDefaultPath;
			// The path is assigned before the modal dialog opens so the field starts with the
			// configured default.
			this.view.ShowDialog();
		}

		public void ShowHelp()
		{
			// Help failures are swallowed so that a broken help system never interrupts the backup
			// dialog.
			try
			{
				helpPres.ShowView();
			}
			catch
			{
			}
		}

		public void BrowseForBackupPath()
		{
			string path = this.view.ShowFolderBrowser();
			// A null result means the folder browser was cancelled, so the current path is kept.
			if(path != null)
				this.view.BackupPath = path;
		}

		public void SetPathAsDefault()
		{
			string path = this.view.BackupPath;
			// An empty path is checked here first, so it returns silently without the warning that
			// CheckIfUserInputIsOk would otherwise show.
			if ( !string.IsNullOrEmpty(path) && CheckIfUserInputIsOk(path) )
			{
				Configuration configuration = Configurator.Configurator.GetCurrentConfiguration();
				configuration.BackupBuiltInDefaultPath = path;
				Configurator.Configurator.SaveConfiguration(configuration);
			}
		}

        

		public void BackupDatabase()
		{
			string path = this.view.BackupPath;
			if ( CheckIfUserInputIsOk(path) )
			{
				DirectoryInfo dir = new DirectoryInfo(path);
				if ( !dir.Exists )
				{
                    // Any answer other than Yes abandons the backup without creating the folder.
                    if (this.view.ShowMessage(Strings.TargetDirectoryDoesNotExistsWantCreateIt, Strings.BackupDatabaseMBT, MessageType.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						try
						{
							dir.Create();
						}
						catch ( Exception exception )
						{
							this.errorPres.SetError(Strings.CannotCreateDirecoty, Strings.BackupDatabaseMBT, exception);
							this.errorPres.ShowView();
							return;
						}
					}
					else
					{
						return;
					}
				}
				try
				{
					// FullName resolves a relative entry such as "backup" against the process's
					// current directory before the manager receives it.
					this.databaseManager.BackupDataBase(dir.FullName);
				}
				catch ( Exception exception )
				{
					this.errorPres.SetError(Strings.CouldNotBackupTheDatabase, Strings.BackupDatabaseMBT, exception);
					this.errorPres.ShowView();
					// On failure the dialog stays open so the user can change the path and retry.
					return;
				}
				this.view.ShowMessage(Strings.BackupSuccesfulyFinished , Strings.BackupDatabaseMBT, MessageType.Information);
				this.view.Close();
			}
		}


		private bool CheckIfUserInputIsOk(string path)
		{
			if ( !string.IsNullOrEmpty(path) )
			{
				try
				{
					// The DirectoryInfo is built only so its constructor rejects a malformed path;
					// it does not check whether the folder exists. Only these three exception
					// types become an error message, and any other exception propagates to the
					// caller.
					DirectoryInfo info = new DirectoryInfo(path);
				}
				catch ( Exception ex ) when ( ex is ArgumentException || ex is NotSupportedException || ex is PathTooLongException )
				{
					this.view.ShowMessage(Strings.InvalidDirectoryPathName , Strings.BackupDatabaseMBT, MessageType.Error);
					return false;
				}
			}
			else
			{
				this.view.ShowMessage(Strings.TargetDirectoryNameCannotBeEmpty, Strings.BackupDatabaseMBT, MessageType.Warning);
				return false;
			}
			return true;
		}
		#endregion
	}
}
