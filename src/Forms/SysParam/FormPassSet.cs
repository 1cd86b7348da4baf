/*
 * A password-setting dialog with three labels, two text boxes and a submit button. The button's
 * Click is wired in InitializeComponent during construction and runs BtnSubmitClick. seeid is a
 * public field that the creating code can set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.SysParam
{
    public class FormPassSet : Form
    {
        public string seeid;
        private IContainer components;
        private Label label1;
        private Button btnSubmit;
        private TextBox textBox1;
        private Label label2;
        private Label label3;
        private TextBox textBox2;

        public FormPassSet()
        {
            InitializeComponent();
        }

        void BtnSubmitClick(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer generated code
        /// </summary>
        void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.btnSubmit = new Button();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.textBox2 = new TextBox();

            this.label3.SuspendLayout();
            this.textBox1.SuspendLayout();
            this.SuspendLayout();
            this.btnSubmit.Click += new EventHandler(this.BtnSubmitClick);
            this.label3.ResumeLayout(false);
            this.textBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
