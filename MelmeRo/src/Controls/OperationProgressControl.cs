/*
 * Shows the progress of a device operation as up to three rows: a connection test, then either
 * reading or programming. Each row is a panel holding a status label and a message label, and
 * Retry and Cancel buttons sit below. The owner calls UpdateStatus as each step starts and ends.
 * That method reveals the step's row, sets the message from the program resources, sets the status
 * text and colour from this control's own resources, and decides which buttons show. A test that
 * starts executing hides the later rows. The buttons only raise RetryOperation or CancelOperation,
 * and the owner acts on them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MelmeRo.Utils;

namespace MelmeRo.Controls
{
    /// <summary>
    /// Shows the steps of a device operation (connection test, then reading or programming) with
    /// their state, and offers Retry and Cancel when they are useful.
    /// </summary>
    internal sealed class OperationProgressControl : XtraUserControl
    {
        #region Fields

        private IContainer components;
        private PanelControl _ButtonContainer;
        private SimpleButton RetryButton;
        private SimpleButton CancelOperationButton;
        /// <summary>
        /// Each step row is a panel with its status label and message label; the row stays hidden
        /// until UpdateStatus first reports that step.
        /// </summary>
        private PanelControl _TestContainer;
        private LabelControl _TestStatus;
        private LabelControl _TestMessage;
        private PanelControl _ReadContainer;
        private LabelControl _ReadStatus;
        private LabelControl _ReadMessage;
        private PanelControl _ProgramContainer;
        private LabelControl _ProgramStatus;
        private LabelControl _ProgramMessage;

        /// <summary>
        /// Holds the state texts (StatusExecuting, StatusSuccess, StatusFailure) of this control.
        /// </summary>
        private readonly ComponentResourceManager resources = new ComponentResourceManager(typeof(OperationProgressControl));

        #endregion

        #region Events

        /// <summary>
        /// Raised when the user asks to run the operation again.
        /// </summary>
        public event EventHandler RetryOperation;

        /// <summary>
        /// Raised when the user asks to stop the operation.
        /// </summary>
        public event EventHandler CancelOperation;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationProgressControl"/> class with no
        /// step started.
        /// </summary>
        public OperationProgressControl()
        {
            // InitializeComponent applies layout and texts from resources; the lines after it hide
            // every row and both buttons, so the control starts empty whatever visibility those
            // resources set.
            InitializeComponent();

            this._TestContainer.Visible = false;
            this._ReadContainer.Visible = false;
            this._ProgramContainer.Visible = false;
            this.RetryButton.Visible = false;
            this.CancelOperationButton.Visible = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows the state of one step. A new connection test starts the steps over.
        /// </summary>
        /// <param name="type">
        /// The step.
        /// </param>
        /// <param name="status">
        /// Its state.
        /// </param>
        public void UpdateStatus(OperationType type, OperationStatus status)
        {
            LabelControl statusLabel;
            LabelControl messageLabel;
            string message;

            // Any type other than Test and Read goes to the default branch and fills the
            // programming row.
            switch (type)
            {
                case OperationType.Test:
                    if (status == OperationStatus.Executing)
                    {
                        // A new run (first try or retry): the later steps are not reached yet.
                        this._ReadContainer.Visible = false;
                        this._ProgramContainer.Visible = false;
                    }

                    // The test row shows the same connecting message for every status; only its
                    // status label tells the outcome.
                    this._TestContainer.Visible = true;
                    statusLabel = this._TestStatus;
                    messageLabel = this._TestMessage;
                    message = Properties.Resources.ConnectingToDeviceMessage;
                    break;
                case OperationType.Read:
                    this._ReadContainer.Visible = true;
                    statusLabel = this._ReadStatus;
                    messageLabel = this._ReadMessage;
                    // Example: Read with Success picks ReadingSucessMessage; Read with Failure, or
                    // any status that is neither Executing nor Success, picks ReadingErrorMessage.
                    message = status == OperationStatus.Executing ? Properties.Resources.ReadingInProgressMessage
                            : status == OperationStatus.Success ? Properties.Resources.ReadingSucessMessage
                            : Properties.Resources.ReadingErrorMessage;
                    break;
                default:
                    this._ProgramContainer.Visible = true;
                    statusLabel = this._ProgramStatus;
                    messageLabel = this._ProgramMessage;
                    // Programming has no success message of its own: with Success the row keeps
                    // ProgrammingInProgressMessage and only the status turns green.
                    message = status == OperationStatus.Failure ? Properties.Resources.ProgrammingErrorMessage
                            : Properties.Resources.ProgrammingInProgressMessage;
                    break;
            }

            messageLabel.Text = message;
            // Any status other than Executing and Success takes the default branch, which shows
            // StatusFailure in red.
            switch (status)
            {
                case OperationStatus.Executing:
                    statusLabel.Text = this.resources.GetString("StatusExecuting");
                    statusLabel.ForeColor = SystemColors.ControlText;
                    break;
                case OperationStatus.Success:
                    statusLabel.Text = this.resources.GetString("StatusSuccess");
                    statusLabel.ForeColor = Color.Green;
                    break;
                default:
                    statusLabel.Text = this.resources.GetString("StatusFailure");
                    statusLabel.ForeColor = Color.Red;
                    break;
            }

            // Cancel while the port is searched (the search only ends by itself when a port
            // answers) and after a failure; Retry after a failure. Reading and programming can't
            // be stopped half-way, so neither button shows then.
            this.RetryButton.Visible = status == OperationStatus.Failure;
            // Example: Test while Executing shows Cancel only; Read or Program while Executing
            // shows neither; any step with Failure shows both; any step with Success shows
            // neither.
            this.CancelOperationButton.Visible = status == OperationStatus.Failure
                || (type == OperationType.Test && status == OperationStatus.Executing);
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
        /// Creates every child control, then applies each one's layout and text from this control's
        /// resources; layout is suspended while the tree is built, so no layout runs on half-set
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OperationProgressControl));
            this._ButtonContainer = new PanelControl();
            this.RetryButton = new SimpleButton();
            this.CancelOperationButton = new SimpleButton();
            this._TestContainer = new PanelControl();
            this._TestStatus = new LabelControl();
            this._TestMessage = new LabelControl();
            this._ReadContainer = new PanelControl();
            this._ReadStatus = new LabelControl();
            this._ReadMessage = new LabelControl();
            this._ProgramContainer = new PanelControl();
            this._ProgramStatus = new LabelControl();
            this._ProgramMessage = new LabelControl();
            ((ISupportInitialize)this._ButtonContainer).BeginInit();
            this._ButtonContainer.SuspendLayout();
            ((ISupportInitialize)this._TestContainer).BeginInit();
            this._TestContainer.SuspendLayout();
            ((ISupportInitialize)this._ReadContainer).BeginInit();
            this._ReadContainer.SuspendLayout();
            ((ISupportInitialize)this._ProgramContainer).BeginInit();
            this._ProgramContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ButtonContainer
            // 
            resources.ApplyResources(this._ButtonContainer, "_ButtonContainer");
            this._ButtonContainer.BorderStyle = BorderStyles.NoBorder;
            this._ButtonContainer.Controls.Add(this.RetryButton);
            this._ButtonContainer.Controls.Add(this.CancelOperationButton);
            this._ButtonContainer.Name = "_ButtonContainer";
            // 
            // RetryButton
            // 
            resources.ApplyResources(this.RetryButton, "RetryButton");
            this.RetryButton.Name = "RetryButton";
            this.RetryButton.Click += new EventHandler(this.OnRetryButtonClick);
            // 
            // CancelOperationButton
            // 
            resources.ApplyResources(this.CancelOperationButton, "CancelOperationButton");
            this.CancelOperationButton.Name = "CancelOperationButton";
            this.CancelOperationButton.Click += new EventHandler(this.OnCancelButtonClick);
            // 
            // _TestContainer
            // 
            resources.ApplyResources(this._TestContainer, "_TestContainer");
            this._TestContainer.BorderStyle = BorderStyles.NoBorder;
            this._TestContainer.Controls.Add(this._TestMessage);
            this._TestContainer.Controls.Add(this._TestStatus);
            this._TestContainer.Name = "_TestContainer";
            // 
            // _TestStatus
            // 
            resources.ApplyResources(this._TestStatus, "_TestStatus");
            this._TestStatus.Name = "_TestStatus";
            // 
            // _TestMessage
            // 
            resources.ApplyResources(this._TestMessage, "_TestMessage");
            this._TestMessage.Name = "_TestMessage";
            // 
            // _ReadContainer
            // 
            resources.ApplyResources(this._ReadContainer, "_ReadContainer");
            this._ReadContainer.BorderStyle = BorderStyles.NoBorder;
            this._ReadContainer.Controls.Add(this._ReadMessage);
            this._ReadContainer.Controls.Add(this._ReadStatus);
            this._ReadContainer.Name = "_ReadContainer";
            // 
            // _ReadStatus
            // 
            resources.ApplyResources(this._ReadStatus, "_ReadStatus");
            this._ReadStatus.Name = "_ReadStatus";
            // 
            // _ReadMessage
            // 
            resources.ApplyResources(this._ReadMessage, "_ReadMessage");
            this._ReadMessage.Name = "_ReadMessage";
            // 
            // _ProgramContainer
            // 
            resources.ApplyResources(this._ProgramContainer, "_ProgramContainer");
            this._ProgramContainer.BorderStyle = BorderStyles.NoBorder;
            this._ProgramContainer.Controls.Add(this._ProgramMessage);
            this._ProgramContainer.Controls.Add(this._ProgramStatus);
            this._ProgramContainer.Name = "_ProgramContainer";
            // 
            // _ProgramStatus
            // 
            resources.ApplyResources(this._ProgramStatus, "_ProgramStatus");
            this._ProgramStatus.Name = "_ProgramStatus";
            // 
            // _ProgramMessage
            // 
            resources.ApplyResources(this._ProgramMessage, "_ProgramMessage");
            this._ProgramMessage.Name = "_ProgramMessage";
            // 
            // OperationProgressControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._ProgramContainer);
            this.Controls.Add(this._ReadContainer);
            this.Controls.Add(this._TestContainer);
            this.Controls.Add(this._ButtonContainer);
            this.Name = "OperationProgressControl";
            ((ISupportInitialize)this._ButtonContainer).EndInit();
            this._ButtonContainer.ResumeLayout(false);
            ((ISupportInitialize)this._TestContainer).EndInit();
            this._TestContainer.ResumeLayout(false);
            ((ISupportInitialize)this._ReadContainer).EndInit();
            this._ReadContainer.ResumeLayout(false);
            ((ISupportInitialize)this._ProgramContainer).EndInit();
            this._ProgramContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Raises RetryOperation with this control as sender, not the button; with no subscriber
        /// the click does nothing.
        /// </summary>
        private void OnRetryButtonClick(object sender, EventArgs e)
        {
            if (this.RetryOperation != null)
            {
                this.RetryOperation(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same pattern for CancelOperation: when subscribed, the event goes out with this control
        /// as sender and empty arguments.
        /// </summary>
        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            if (this.CancelOperation != null)
            {
                this.CancelOperation(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
