/*
 * Copies one file to another on a BackgroundWorker thread and reports progress to a Janus progress
 * bar on a 0 to 1000 scale. Copy starts the worker. The worker streams the source into a new
 * system temporary file in 4096-byte blocks. The completion handler then either copies that file
 * over the destination or deletes it after a cancellation or error. Exceptions thrown while
 * copying are stored in ErrMess instead of reaching the worker's Error. Completed is raised only
 * after the temporary file has been dealt with.
 */
using System;
using System.IO;
using System.ComponentModel;
using Janus.Windows.EditControls;


namespace UpdateTools
{
    public class CopyFile : IDisposable
    {
        #region Private Variables

        private BackgroundWorker _Worker;
        private string _SourceFile;
        private string _DestinationFile;
        /// <summary>
        /// Set by the worker on each run and read by the completion handler, which copies or
        /// deletes it.
        /// </summary>
        private string _TemporaryFile = string.Empty;

        #endregion

        #region Public Events

        /// <summary>
        /// Raised from the completion handler after the temporary file is handled, passing the
        /// worker's own completion arguments.
        /// </summary>
        public event EventHandler<RunWorkerCompletedEventArgs> Completed;

        #endregion

        #region Public Properties

        private Janus.Windows.EditControls.UIProgressBar _ProgressBar = null;
        /// <summary>
        /// The getter creates a bar on first use when none was assigned, so Copy can set Maximum
        /// even if the caller never supplies one.
        /// </summary>
        public UIProgressBar ProgressBar
        {
            get
            {
                if (_ProgressBar == null)
                {
                    _ProgressBar = new UIProgressBar();
                }

                return _ProgressBar;
            }
            set
            {
                this._ProgressBar = value;
            }
        }
        private string _ErrMess;

        public string ErrMess
        {
            get { return _ErrMess; }
            set { _ErrMess = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The worker's handlers are attached once here and removed in Dispose.
        /// </summary>
        public CopyFile(string source, string des)
        {
            _Worker = new BackgroundWorker();
            _SourceFile = string.Empty;
            _DestinationFile = string.Empty;
            _TemporaryFile = string.Empty;
            _ProgressBar = null;

            _Worker.WorkerSupportsCancellation = true;
            _Worker.WorkerReportsProgress = true;
            _Worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressChanged);
            _Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            _Worker.DoWork += new DoWorkEventHandler(Worker_DoWork);

            _SourceFile = source;
            _DestinationFile = des;
            ErrMess = "";
        }

        #endregion

        #region Private Methods

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Writing into a fresh temporary file leaves the destination untouched until the
                // whole source has been read.
                _TemporaryFile = Path.GetTempFileName();

                using (FileStream sourceStream = new FileStream(_SourceFile, FileMode.Open, FileAccess.Read))
                {
                    using (FileStream destinationStream = new FileStream(_TemporaryFile, FileMode.OpenOrCreate))
                    {
                        byte[] fileData = new byte[4096];
                        long totalBytes = sourceStream.Length;
                        int currentBlockSize = 0;
                        int bytesRead = 1;
                        // This counts reads, not bytes; the two extra blocks cover a partial last
                        // block and the final zero-length read. For a 10000-byte file, 10000/4096
                        // is 2, so totalBlocks is 4. Reads of 4096, 4096, 1808 and 0 bytes then
                        // bring progress to 4*1000/4 = 1000.
                        int totalBlocks = Convert.ToInt32((totalBytes / 4096)) + 2;
                        int totalBytesRead = 0;


                        while (bytesRead > 0)
                        {
                            // Cancellation is checked before each read, so a cancelled run leaves
                            // a partial temporary file for the completion handler to delete.
                            if (_Worker.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }

                            // The loop ends after the read that returns 0, and that pass still
                            // writes nothing and reports progress.
                            bytesRead = sourceStream.Read(fileData, currentBlockSize, 4096);
                            destinationStream.Write(fileData, 0, bytesRead);
                            totalBytesRead = totalBytesRead + 1;

                            _Worker.ReportProgress(Convert.ToInt32((totalBytesRead * 1000) / totalBlocks));
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, e.Error stays null for these failures, and
                // ErrMess carries them to the completion handler.
                ErrMess = ex.Message;
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any of the three failure signs discards the temporary file. Otherwise the temporary
            // file overwrites the destination, replacing an existing file.
            if (e.Cancelled || e.Error != null || !string.IsNullOrEmpty(ErrMess))
            {
                if (File.Exists(_TemporaryFile)) File.Delete(_TemporaryFile);
            }
            else
            {
                File.Copy(_TemporaryFile, _DestinationFile, true);
            }

            // Subscribers get the original arguments, so they must also read ErrMess to notice a
            // caught failure.
            if (Completed != null) Completed(this, e);
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }

        }

        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (ProgressBar != null) ProgressBar.Value = e.ProgressPercentage;
        }

        #endregion

        #region Public Methods

        public void Dispose()
        {
            // A running copy is asked to cancel before the handlers are unhooked and the worker is
            // disposed.
            _Worker.CancelAsync();
            _Worker.ProgressChanged -= new ProgressChangedEventHandler(Worker_ProgressChanged);
            _Worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            _Worker.DoWork -= new DoWorkEventHandler(Worker_DoWork);
            _Worker.Dispose();
        }

        public void Copy()
        {
            // This matches the per-mille values the worker reports.
            ProgressBar.Maximum = 1000;
            ErrMess = "";
            // Calling Copy while a run is still busy makes RunWorkerAsync throw
            // InvalidOperationException.
            _Worker.RunWorkerAsync();
        }

        public void Cancel()
        {
            _Worker.CancelAsync();
        }

        #endregion
    }

}
