/*
 * Runs either a device read or a device programming over a serial port as a modal dialog, chosen
 * by which constructor is used. The visible wizard raises PerformOperation, and its handler hides
 * the wizard, shows the progress control and starts a worker thread. That thread finds and tests a
 * COM port, then calls DeviceHelper to read or program. Each status the worker produces is
 * marshalled through Invoke to UpdateStatus on the UI thread, which closes the form on success or
 * shows the close button on failure. A port once found stays in a field, so a retry only tests it
 * again.
 */
using System;

using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MelmeRo.Controls;
using MelmeRo.Utils;
using MelmeRo.Data;
using Lsi.Libs.LsiNLogger;

namespace MelmeRo.Forms
{
    internal sealed class OperationForm : Form
    {
        #region Delegates

        /// <summary>
        /// Signature of ShowMessage, so the worker can run it on the UI thread through Invoke.
        /// </summary>
        private delegate void ShowMessageDelegate(string message, MessageBoxIcon icon);

        #endregion

        #region Fields

        private IContainer components;
        private PanelControl _ButtonContainer;
        private SimpleButton CloseButton;
        private PanelControl _MainContainer;
        private OperationProgressControl Progress;
        private DeviceReadWizardControl _DeviceReadWizard;
        private DeviceProgramWizardControl _DeviceProgramWizard;

        /// <summary>
        /// Built once in the private constructor and reused by every ShowMessageFromThread call.
        /// </summary>
        private readonly ShowMessageDelegate showMessage;
        /// <summary>
        /// Built once in the private constructor and reused by every UpdateStatusFromThread call.
        /// </summary>
        private readonly UpdateStatusDelegate updateStatus;
        /// <summary>
        /// Set on the UI thread by OnCancelOperation and read by the worker's loop in
        /// FindAndTestPort, which clears it at the start of each run.
        /// </summary>
        private bool cancelOperation;
        /// <summary>
        /// Last status passed to UpdateStatus.
        /// </summary>
        private OperationStatus operationResult;
        /// <summary>
        /// Null until the search finds a port, for example "COM3"; it is never cleared, so later
        /// runs and retries skip the search and only test this port.
        /// </summary>
        private string port;
        /// <summary>
        /// Most recently started worker; OnCancelOperation joins it before closing.
        /// </summary>
        private Thread worker;
        /// <summary>
        /// Tells OnRetryOperation which operation to run again.
        /// </summary>
        private bool isReadDevice;

        #endregion

        #region Properties

        internal Configuration Config { get; private set; }

        internal CultureInfo CultureIn { get; private set; }

        /// <summary>
        /// When true, ProgramDevice programs through ProgramPager and ignores DeviceConfig.
        /// </summary>
        internal bool ProgramingPager { get; set; }

        /// <summary>
        /// Either passed in for programming or filled in by a successful ReadDevice on the worker,
        /// before the form closes with DialogResult.OK.
        /// </summary>
        internal DeviceConfiguration DeviceConfig { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Read mode: DeviceConfig starts null, and CultureIn is applied to the worker thread by
        /// ReadDevice.
        /// </summary>
        internal OperationForm(Configuration config, CultureInfo cultureInfo)
            : this()
        {
            this.CultureIn = cultureInfo;

            this.Config = config;
            this.DeviceConfig = null;
            this.Text = MelmeRo.Properties.Resources.ProgrammingForm_ReadConfigMode;

            this._DeviceReadWizard.Visible = true;
            this._DeviceReadWizard.GainFocus();
            this._DeviceProgramWizard.Visible = false;
            this.ProgramingPager = false;
        }
        /// <summary>
        /// Programming mode: the checkbox is hidden when a DeviceConfig is given, because
        /// ProgramDevice takes the wizard's RequiredPageCancel only when DeviceConfig is null.
        /// </summary>
        internal OperationForm(Configuration config, DeviceConfiguration deviceConfig, bool programming)
           : this()
        {
            this.Config = config;
            this.DeviceConfig = deviceConfig;
            this.Text = MelmeRo.Properties.Resources.ProgrammingForm_ProgrammingMode;

            this._DeviceReadWizard.Visible = false;
            this._DeviceProgramWizard.Visible = true;
            this._DeviceProgramWizard.GainFocus();
            this.ProgramingPager = false;
            if (this.DeviceConfig != null)
            {
                this._DeviceProgramWizard.CanackenCheckBoxVisible = false;
            }
        }

        #endregion

        #region Private Constructors

        /// <summary>
        /// Shared setup for both constructors; the progress control stays hidden until an operation
        /// starts.
        /// </summary>
        private OperationForm()
        {
            InitializeComponent();

            this.updateStatus = new UpdateStatusDelegate(UpdateStatus);
            this.showMessage = new ShowMessageDelegate(ShowMessage);

            this.Progress.Visible = false;
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Lays out the controls and wires the events: Progress cancel and retry, each wizard's
        /// PerformOperation, and CloseButton, which is also the form's CancelButton so Escape
        /// triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OperationForm));
            this._ButtonContainer = new PanelControl();
            this.CloseButton = new SimpleButton();
            this._MainContainer = new PanelControl();
            this.Progress = new OperationProgressControl();
            this._DeviceReadWizard = new DeviceReadWizardControl();
            this._DeviceProgramWizard = new DeviceProgramWizardControl();
            ((ISupportInitialize)this._ButtonContainer).BeginInit();
            this._ButtonContainer.SuspendLayout();
            ((ISupportInitialize)this._MainContainer).BeginInit();
            this._MainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ButtonContainer
            // 
            resources.ApplyResources(this._ButtonContainer, "_ButtonContainer");
            this._ButtonContainer.BorderStyle = BorderStyles.NoBorder;
            this._ButtonContainer.Controls.Add(this.CloseButton);
            this._ButtonContainer.Name = "_ButtonContainer";
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = DialogResult.Cancel;
            this.CloseButton.Image = MelmeRo.Properties.Resources.ClosePreviewHS;
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Click += new EventHandler(this.OnCloseButtonClick);
            // 
            // _MainContainer
            // 
            resources.ApplyResources(this._MainContainer, "_MainContainer");
            this._MainContainer.Controls.Add(this.Progress);
            this._MainContainer.Controls.Add(this._DeviceReadWizard);
            this._MainContainer.Controls.Add(this._DeviceProgramWizard);
            this._MainContainer.Name = "_MainContainer";
            // 
            // Progress
            // 
            resources.ApplyResources(this.Progress, "Progress");
            this.Progress.Name = "Progress";
            this.Progress.CancelOperation += new EventHandler(this.OnCancelOperation);
            this.Progress.RetryOperation += new EventHandler(this.OnRetryOperation);
            // 
            // _DeviceReadWizard
            // 
            resources.ApplyResources(this._DeviceReadWizard, "_DeviceReadWizard");
            this._DeviceReadWizard.Name = "_DeviceReadWizard";
            this._DeviceReadWizard.PerformOperation += new EventHandler(this.OnReadDevice);
            // 
            // _DeviceProgramWizard
            // 
            resources.ApplyResources(this._DeviceProgramWizard, "_DeviceProgramWizard");
            this._DeviceProgramWizard.Name = "_DeviceProgramWizard";
            this._DeviceProgramWizard.PerformOperation += new EventHandler(this.OnProgramDevice);
            // 
            // OperationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ControlBox = false;
            this.Controls.Add(this._MainContainer);
            this.Controls.Add(this._ButtonContainer);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((ISupportInitialize)this._ButtonContainer).EndInit();
            this._ButtonContainer.ResumeLayout(false);
            ((ISupportInitialize)this._MainContainer).EndInit();
            this._MainContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs on the worker and returns true only when a port was tested without a NotFound
        /// result and no cancel was requested; a search failure keeps the loop going rather than
        /// failing.
        /// </summary>
        private bool FindAndTestPort()
        {
            this.cancelOperation = false;
            this.UpdateStatusFromThread(OperationType.Test, OperationStatus.Executing);

            SerialPortFinder serialPortFinder = new SerialPortFinder(1000, 4000);
            SerialPortSearchStatus serialPortSearchStatus = SerialPortSearchStatus.None;
            // While no port is known, each pass searches; once one is set, each pass tests it, and
            // the loop ends when the test returns anything but None or a cancel arrives.
            while (serialPortSearchStatus == SerialPortSearchStatus.None && !this.cancelOperation)
            {
                if (string.IsNullOrEmpty(this.port))
                {
                    serialPortFinder.SearchForPort();
                    if (serialPortFinder.Port > 0)
                    {
                        // Invariant culture keeps the number plain, for example port 3 gives
                        // "COM3".
                        this.port = string.Format(CultureInfo.InvariantCulture, "COM{0}", serialPortFinder.Port);
                    }
                }
                else
                {
                    serialPortSearchStatus = serialPortFinder.TestPort(this.port);
                }

            }

            // No Failure status is sent on cancel; OnCancelOperation closes the form itself.
            if (cancelOperation)
            {
                return false;
            }

            // Only NotFound is a failure; any other status that ended the loop counts as success.
            if (serialPortSearchStatus == SerialPortSearchStatus.NotFound)
            {
                this.UpdateStatusFromThread(OperationType.Test, OperationStatus.Failure);
                return false;
            }

            // A cancel that came while this success was being reported still stops the operation.
            this.UpdateStatusFromThread(OperationType.Test, OperationStatus.Success);
            return !this.cancelOperation;
        }

        /// <summary>
        /// Does nothing before an operation has started, so the form stays open.
        /// </summary>
        private void OnCancelOperation(object sender, EventArgs e)
        {
            if (this.worker != null)
            {
                // The worker checks this flag only between search and test passes. The form closes
                // once the worker has ended; meanwhile the window messages go on, so a status the
                // worker is invoking still comes through instead of blocking both threads.
                this.cancelOperation = true;
                while (!this.worker.Join(50))
                {
                    Application.DoEvents();
                }
                this.Close();
            }
        }
        /// <summary>
        /// Runs the last operation again; the stored port means it goes straight to testing.
        /// </summary>
        private void OnRetryOperation(object sender, EventArgs e)
        {
            if (this.isReadDevice)
            {
                this.OnReadDevice(sender, e);
            }
            else
            {
                this.OnProgramDevice(sender, e);
            }
        }
        /// <summary>
        /// CloseButton's DialogResult already gives the form a Cancel result.
        /// </summary>
        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            this.Close();

        }
        /// <summary>
        /// The worker copies the UI thread's cultures so resource strings it shows match the
        /// interface.
        /// </summary>
        private void OnProgramDevice(object sender, EventArgs e)
        {
            this.isReadDevice = false;

            this._ButtonContainer.Visible = false;
            this._DeviceProgramWizard.Visible = false;
            this.Progress.Visible = true;
            worker = new Thread(ProgramDevice);
            worker.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            worker.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;

            this.worker.Start();
        }

        /// <summary>
        /// The worker's cultures are set later by ReadDevice from CultureIn.
        /// </summary>
        private void OnReadDevice(object sender, EventArgs e)
        {
            this.isReadDevice = true;

            this._ButtonContainer.Visible = false;
            this._DeviceReadWizard.Visible = false;
            this.Progress.Visible = true;
            
            this.worker = new Thread(ReadDevice);
            this.worker.Start();
        }

        /// <summary>
        /// Status for a failed port search has already been sent by FindAndTestPort, so an early
        /// return needs no further update.
        /// </summary>
        private void ProgramDevice()
        {
       
            if (!FindAndTestPort())
            {
                return;
            }

            LsiLogger.Trace("Programming started on " + this.port);
            try
            {
                UpdateStatusFromThread(OperationType.Program, OperationStatus.Executing);
                if (ProgramingPager) 
                {

                    DeviceHelper.ProgramPager(port, Config);
                }
                else
                {
                    // CancelAcknowledge on the shared Config is overridden with the wizard value
                    // only when no DeviceConfig was passed in. The saved value is put back after
                    // programming, whether it succeeds or fails.
                    bool savedCancelAcknowledge = Config.CancelAcknowledge;
                    if (this.DeviceConfig == null)
                    {
                        Config.CancelAcknowledge = this._DeviceProgramWizard.RequiredPageCancel;
                    }
                    try
                    {
                        DeviceHelper.ProgramDevice(port, Config, DeviceConfig);
                    }
                    finally
                    {
                        Config.CancelAcknowledge = savedCancelAcknowledge;
                    }
                }
                // Reported after Config's CancelAcknowledge has been restored by the inner
                // finally.
                UpdateStatusFromThread(OperationType.Program, OperationStatus.Success);
            }
            catch (TooLongMessageException tooLongException)
            {
                UpdateStatusFromThread(OperationType.Program,OperationStatus.Failure);
                LsiLogger.ErrorException("Erorr during programming.", tooLongException);
                ShowMessageFromThread(MelmeRo.Properties.Resources.TooLongMessage, MessageBoxIcon.Error);
           }
            catch (TimeoutException timeoutException)
            {
                UpdateStatusFromThread(OperationType.Program, OperationStatus.Failure);
                LsiLogger.ErrorException("Erorr during programming.", timeoutException);
                ShowMessageFromThread(MelmeRo.Properties.Resources.TimeoutMessage, MessageBoxIcon.Error);
           }
           catch (Exception ex)
            {
                UpdateStatusFromThread(OperationType.Program, OperationStatus.Failure);
                LsiLogger.ErrorException("Erorr during programming.", ex);
                // ToString includes the exception type, message and stack trace; the first match
                // among "button 1", "button 2" and "Manager" picks the message, otherwise the
                // generic one is used.
                if (ex.ToString().IndexOf("button 1") > 0)
                {
                    ShowMessageFromThread(" Could not programmed: button 1", MessageBoxIcon.Error);
                }
                else if (ex.ToString().IndexOf("button 2") > 0)
                {
                    ShowMessageFromThread(" Could not programmed: button 2", MessageBoxIcon.Error);
                }
                else if (ex.ToString().IndexOf("Manager") > 0)
                {
                    ShowMessageFromThread(" Could not programmed: manager", MessageBoxIcon.Error);
                }
                else
                {
                    ShowMessageFromThread(MelmeRo.Properties.Resources.DeviceProgrammingErrorMessage, MessageBoxIcon.Error);
                }
              
                
            }
        }

        /// <summary>
        /// In read mode the worker takes its cultures from CultureIn instead of copying the UI
        /// thread's.
        /// </summary>
        private void ReadDevice()
        {
            Thread.CurrentThread.CurrentCulture = CultureIn;
            Thread.CurrentThread.CurrentUICulture = CultureIn;

            if (this.FindAndTestPort())
            {
                try
                {
                    this.UpdateStatusFromThread(OperationType.Read, OperationStatus.Executing);
                    // DeviceConfig is set before Success is marshalled, so the form closing with
                    // OK already has it.
                    this.DeviceConfig = MelmeRo.Utils.DeviceHelper.ReadDevice(port,this.Config.SystemID);
                    this.UpdateStatusFromThread(OperationType.Read, OperationStatus.Success);
                }

                catch (Exception ex)
                {
                    this.UpdateStatusFromThread(OperationType.Read, OperationStatus.Failure);
                    LsiLogger.ErrorException("Erorr in OperationForm.ReadDevice", ex);

                    // A timeout gets its own message; every other failure gets the generic reading
                    // error.
                    this.ShowMessageFromThread(ex is TimeoutException ? MelmeRo.Properties.Resources.TimeoutMessage : MelmeRo.Properties.Resources.DeviceReadingErrorMessage, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// True only when all six fields match; DeviceConfig must already be set, or the first
        /// access throws.
        /// </summary>
        private bool CompareDeviceConfig(DeviceConfiguration tmpDeviceConfig)
        {
            if (tmpDeviceConfig.Button1Pager == this.DeviceConfig.Button1Pager &&
               tmpDeviceConfig.Button1Text == this.DeviceConfig.Button1Text &&
               tmpDeviceConfig.Button2Pager == this.DeviceConfig.Button2Pager &&
               tmpDeviceConfig.Button2Text == this.DeviceConfig.Button2Text &&
               tmpDeviceConfig.DeviceName == this.DeviceConfig.DeviceName &&
               tmpDeviceConfig.Manager == this.DeviceConfig.Manager)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void ShowMessage(string message, MessageBoxIcon icon)
        {
            // Passing this as owner makes the box modal to this form.
            MessageBox.Show(this,message, MelmeRo.Properties.Resources.ApplicationName, MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1, 0);
        }
       
        private void ShowMessageFromThread(string message, MessageBoxIcon icon)
        {
            // Invoke blocks the worker until the box is dismissed.
            Invoke(this.showMessage, new object[] { message, icon });
        }

        /// <summary>
        /// Runs on the UI thread; Test statuses only update the progress control, while Read and
        /// Program end the dialog on success and reveal the close button on failure.
        /// </summary>
        private void UpdateStatus(OperationType type, OperationStatus status)
        {
            this.operationResult = status;
            this.Progress.UpdateStatus(type, status);

            switch (type)
            {
                case OperationType.Test:
                    break;
                case OperationType.Read:
                    if (this.operationResult == OperationStatus.Failure)
                    {
                        this._ButtonContainer.Visible = true;
                    }
                    else if (this.operationResult == OperationStatus.Success)
                    {
                        // OK tells the caller that DeviceConfig now holds the read configuration.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }

                    break;
                case OperationType.Program:
                    if (this.operationResult == OperationStatus.Failure)
                    {
                        this._ButtonContainer.Visible = true;
                    }
                    else if (this.operationResult == OperationStatus.Success)
                    {
                        // The worker is still blocked in Invoke while this box is open, so it ends
                        // only after the user confirms.
                        MessageBox.Show(this,MelmeRo.Properties.Resources.ProgrammingSuccessMessage,
                            MelmeRo.Properties.Resources.ApplicationName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        this.Close();
                    }

                    break;
            }
        }
        /// <summary>
        /// Invoke is synchronous, which is why OnCancelOperation keeps pumping messages while
        /// joining the worker.
        /// </summary>
        private void UpdateStatusFromThread(OperationType type, OperationStatus status)
        {
            Invoke(this.updateStatus, new object[] { type, status });
        }

        #endregion  
    }
}
