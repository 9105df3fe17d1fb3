/*
 * Presents e-mail account settings as an edit view by hosting one common control that carries the
 * server, port, address, authentication flag, login and password fields. Every data and label
 * property here is a thin pass-through to that control, so this view keeps no copy of the values.
 * FillControls sets all six values through those pass-throughs, and SetCommandState decides when
 * the fields become editable. The base view supplies the button layout, the error label and the
 * events handler slot that this view narrows to its own interface.
 */
namespace Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Dratara.Application.Commands;
    using Dratara.Rcp.Application.Views.StandardView;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Application.Views.StandardView.Core;

    /// <summary>
    /// Email Account Config Edit View.
    /// </summary>
    public class EmailAccountConfigEditView : EditView, IEmailAccountConfigEditView
    {
        private EmailAccountConfigCommonCtrl emailAccountConfigCommonCtrl1;

        /// <summary>
        /// Designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailAccountConfigEditView"/> class.
        /// </summary>
        public EmailAccountConfigEditView()
        {
            // Creates the hosted control, sets its string properties to empty and its
            // authentication flag to false, and docks it; every property below dereferences the
            // field assigned here.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets Server SMPT property.
        /// </summary>
        public string ServerSMPT
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.ServerSMPT;
            }

            set
            {
                this.emailAccountConfigCommonCtrl1.ServerSMPT = value;
            }
        }

        /// <summary>
        /// Gets or sets Port property.
        /// </summary>
        public string Port
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.Port;
            }

            set
            {
                this.emailAccountConfigCommonCtrl1.Port = value;
            }
        }

        /// <summary>
        /// Gets or sets email adress property.
        /// </summary>
        public string EmailAdress
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.AdressEmail;
            }

            set
            {
                this.emailAccountConfigCommonCtrl1.AdressEmail = value;
            }
        }

        /// <summary>
        /// Gets or sets Authentication Needed property.
        /// </summary>
        public bool AuthenticationNeeded
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.AuthenticationNedded;
            }

            set
            {
                this.emailAccountConfigCommonCtrl1.AuthenticationNedded = value;
            }
        }

        /// <summary>
        /// Gets or sets Login property.
        /// </summary>
        public string Login
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.Login;
            }

            set
            {
                this.emailAccountConfigCommonCtrl1.Login = value;
            }
        }

        /// <summary>
        /// Gets or sets Password property.
        /// </summary>
        public string Password
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.Password;
            }

            set
            {
                this.emailAccountConfigCommonCtrl1.Password = value;
            }
        }

        /// <summary>
        /// Reads and writes the same control property as ServerSMPT, so setting either one changes
        /// what both return.
        /// </summary>
        public string ServerSMTP
        {
            get
            {
                return this.emailAccountConfigCommonCtrl1.ServerSMPT;
            }

            set
            {
                this.emailAccountConfigCommonCtrl1.ServerSMPT = value;
            }
        }

        /// <summary>
        /// Readable by callers but settable only inside this class; with no assignment here it
        /// stays at its default false.
        /// </summary>
        public bool AutomaticUpdateEventsMode { get; private set; }

        /// <summary>
        /// Gets or sets Events Handler property.
        /// </summary>
        public new IEmailAccountConfigEditViewEvents EventsHandler
        {
            get
            {
                // Casts the handler held by the base view; a non-null handler without the e-mail
                // events interface makes this throw InvalidCastException, while null passes
                // through.
                return (IEmailAccountConfigEditViewEvents)base.EventsHandler;
            }

            set
            {
                // Stored under the base IEditViewEvents type, so the value must implement that
                // interface as well or the cast throws.
                base.EventsHandler = (IEditViewEvents)value;
            }
        }

        /// <summary>
        /// Sets Command State.
        /// </summary>
        /// <param name="command">command parameter.</param>
        /// <param name="commandState">command state parameter.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            //// base command behaviors
            switch (command.CommandCode)
            {
                // Command code 1 is consumed with no effect, and the base view never sees it.
                case 1:
                    break;
                case (int)StandardViewCommands.Edit:
                    // Edit makes the fields editable and bypasses the base handling for that code.
                    this.emailAccountConfigCommonCtrl1.SetControlsState(true);
                    break;
                default:
                    // Every other command keeps the base view's behaviour.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Fills Controls.
        /// </summary>
        /// <param name="serverSMTP">Server SMTP parameter.</param>
        /// <param name="port">Port parameter.</param>
        /// <param name="adressEmail">Adress Email parameter.</param>
        /// <param name="authenticationNedded">Authentication Nedded parameter.</param>
        /// <param name="login">Login parameter.</param>
        /// <param name="password">Password parameter.</param>
        public void FillControls(string serverSMTP, string port, string adressEmail, bool authenticationNedded, string login, string password)
        {
            // Each assignment goes through this view's own property, which forwards to the hosted
            // control, so this equals setting the six properties one by one in this order.
            this.ServerSMPT = serverSMTP;
            this.Port = port;
            this.EmailAdress = adressEmail;
            this.AuthenticationNeeded = authenticationNedded;
            this.Login = login;
            this.Password = password;
        }

        public string LabelName
        {
            set
            {
                this.Name = value;
            }
        }

        public string LabelServerSMPT
        {
            set
            {
                // Label setters forward caption text to the hosted control; they have no getter,
                // so a caption cannot be read back through this view.
                this.emailAccountConfigCommonCtrl1.LabelServerSMPT = value;
            }
        }

        public string LabelPort
        {
            set
            {
                this.emailAccountConfigCommonCtrl1.LabelPort = value;
            }
        }

        public string LabelAdressEmail
        {
            set
            {
                this.emailAccountConfigCommonCtrl1.LabelAdressEmail = value;
            }
        }

        public string LabelLogin
        {
            set
            {
                this.emailAccountConfigCommonCtrl1.LabelLogin = value;
            }
        }

        public string LabelPassword
        {
            set
            {
                this.emailAccountConfigCommonCtrl1.LabelPassword = value;
            }
        }

        public string LabelAuthenticationNedded
        {
            set
            {
                this.emailAccountConfigCommonCtrl1.LabelAuthenticationNedded = value;
            }
        }

        public void OnTestCommand()
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">free managed ressource.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so after construction a disposing call
            // releases the container here before the base view disposes the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize Component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.emailAccountConfigCommonCtrl1 = new Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig.EmailAccountConfigCommonCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(252, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(342, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 202);
            this.layoutControlBase.Size = new System.Drawing.Size(430, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(430, 20);
            // 
            // emailAccountConfigCommonCtrl1
            // 
            this.emailAccountConfigCommonCtrl1.AdressEmail = "";
            this.emailAccountConfigCommonCtrl1.AuthenticationNedded = false;
            this.controlIdExtender.SetControlId(this.emailAccountConfigCommonCtrl1, null);
            this.emailAccountConfigCommonCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailAccountConfigCommonCtrl1.Location = new System.Drawing.Point(0, 20);
            this.emailAccountConfigCommonCtrl1.Login = "";
            this.emailAccountConfigCommonCtrl1.Name = "emailAccountConfigCommonCtrl1";
            this.emailAccountConfigCommonCtrl1.Password = "";
            this.emailAccountConfigCommonCtrl1.Port = "";
            this.emailAccountConfigCommonCtrl1.ServerSMPT = "";
            this.emailAccountConfigCommonCtrl1.Size = new System.Drawing.Size(430, 182);
            this.emailAccountConfigCommonCtrl1.TabIndex = 1;
            // 
            // EmailAccountConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.emailAccountConfigCommonCtrl1);
            this.Name = "EmailAccountConfigEditView";
            this.Size = new System.Drawing.Size(430, 230);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.emailAccountConfigCommonCtrl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
