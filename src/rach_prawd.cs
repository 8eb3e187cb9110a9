/*
 * A window for a two-dice game. The roll button seeds Module1's generator once per process through
 * the static flag, rolls two values from 1 to 6, shows them, and reports a win only when both
 * typed guesses match in order. The compute button divides a typed count by 36 and lists the
 * result. InitializeComponent builds the controls, and Cleanup disposes them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace My1kalk
{
	public class rach_prawd : Form
	{
		private Button button2;
		private ListBox listBox4;
		private Label label5;
		private TextBox textBox3;
		private TextBox textBox2;
		private Label label4;
		private PictureBox pictureBox2;
		private TextBox textBox1;
		private Label label3;
		private Label label2;
		private ListBox listBox2;
		private Label label1;
		private ListBox listBox1;
		private Button button1;
		private PictureBox pictureBox1;
		private System.ComponentModel.Container components;
		private static bool seeded;
		public rach_prawd()
		{
			// If InitializeComponent throws, the finally block disposes the partly built form
			// before the exception leaves the constructor.
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Cleanup();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		private void Cleanup()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(rach_prawd));
			this.button2 = new Button();
			this.listBox4 = new ListBox();
			this.label5 = new Label();
			this.textBox3 = new TextBox();
			this.textBox2 = new TextBox();
			this.label4 = new Label();
			this.pictureBox2 = new PictureBox();
			this.textBox1 = new TextBox();
			this.label3 = new Label();
			this.label2 = new Label();
			this.listBox2 = new ListBox();
			this.label1 = new Label();
			this.listBox1 = new ListBox();
			this.button1 = new Button();
			this.pictureBox1 = new PictureBox();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.button2.Location = new Point(177, 268);
			this.button2.Name = "button2";
			this.button2.Size = new Size(78, 25);
			this.button2.TabIndex = 52;
			this.button2.Text = "Oblicz";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.listBox4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.listBox4.FormattingEnabled = true;
			this.listBox4.ItemHeight = 20;
			this.listBox4.Location = new Point(99, 269);
			this.listBox4.Name = "listBox4";
			this.listBox4.Size = new Size(64, 24);
			this.listBox4.TabIndex = 51;
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label5.Location = new Point(11, 73);
			this.label5.Name = "label5";
			this.label5.Size = new Size(253, 133);
			this.label5.TabIndex = 50;
			this.label5.Text = componentResourceManager.GetString("label5.Text");
			this.textBox3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.textBox3.Location = new Point(349, 165);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new Size(41, 22);
			this.textBox3.TabIndex = 49;
			this.textBox3.Text = "1";
			this.textBox2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.textBox2.Location = new Point(285, 165);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new Size(41, 22);
			this.textBox2.TabIndex = 48;
			this.textBox2.Text = "1";
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label4.Location = new Point(281, 136);
			this.label4.Name = "label4";
			this.label4.Size = new Size(118, 19);
			this.label4.TabIndex = 47;
			this.label4.Text = "Podaj swoje typy:";
			this.pictureBox2.BackColor = Color.Transparent;
			this.pictureBox2.Image = (Image)componentResourceManager.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new Point(15, 261);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(83, 45);
			this.pictureBox2.TabIndex = 46;
			this.pictureBox2.TabStop = false;
			this.textBox1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.textBox1.Location = new Point(161, 222);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(53, 22);
			this.textBox1.TabIndex = 45;
			this.textBox1.Text = "1";
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label3.Location = new Point(11, 222);
			this.label3.Name = "label3";
			this.label3.Size = new Size(152, 19);
			this.label3.TabIndex = 44;
			this.label3.Text = "Podaj liczbę rzutów |A|:";
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label2.Location = new Point(11, 9);
			this.label2.Name = "label2";
			this.label2.Size = new Size(243, 57);
			this.label2.TabIndex = 43;
			this.label2.Text = "Rzucamy dwiema kostkami do gry. \r\nOblicz jakie jest prawdopodobieństwo\r\nwygrania w rzutach.";
			this.listBox2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.listBox2.FormattingEnabled = true;
			this.listBox2.ItemHeight = 20;
			this.listBox2.Location = new Point(425, 243);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new Size(21, 24);
			this.listBox2.TabIndex = 42;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label1.Location = new Point(261, 244);
			this.label1.Name = "label1";
			this.label1.Size = new Size(130, 19);
			this.label1.TabIndex = 41;
			this.label1.Text = "Wylosowałeś liczby:";
			this.listBox1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.listBox1.FormattingEnabled = true;
			this.listBox1.ItemHeight = 20;
			this.listBox1.Location = new Point(392, 243);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new Size(21, 24);
			this.listBox1.TabIndex = 40;
			this.button1.Location = new Point(282, 201);
			this.button1.Name = "button1";
			this.button1.Size = new Size(120, 25);
			this.button1.TabIndex = 39;
			this.button1.Text = "Rzuć kostkami";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(282, 9);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(159, 109);
			this.pictureBox1.TabIndex = 38;
			this.pictureBox1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
			base.ClientSize = new Size(457, 315);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.listBox4);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.textBox3);
			base.Controls.Add(this.textBox2);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.textBox1);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.listBox2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.listBox1);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.pictureBox1);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "rach_prawd";
			this.Text = "Rachunek prawdopodobieństwa";
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private unsafe void button1_Click(object sender, EventArgs e)
		{
			// Seeds once, at the first click, so two clicks within one second roll on along the
			// sequence instead of repeating a pair of dice.
			if (!rach_prawd.seeded)
			{
				Module1.srand((uint)Module1.time(0));
				rach_prawd.seeded = true;
			}
			// Convert.ToInt16 throws on non-numeric text or on values outside the Int16 range, and
			// nothing here catches it.
			int typ1 = Convert.ToInt16(this.textBox2.Text);
			int typ2 = Convert.ToInt16(this.textBox3.Text);
			int kostka1 = Module1.rand() % 6 + 1;
			int kostka2 = Module1.rand() % 6 + 1;
			this.listBox1.Items.Clear();
			this.listBox1.Items.Add(kostka1);
			this.listBox2.Items.Clear();
			this.listBox2.Items.Add(kostka2);
			// This check runs after the roll, so out-of-range guesses still show fresh dice.
			if (typ1 < 1 || typ1 > 6 || typ2 < 1 || typ2 > 6)
			{
				MessageBox.Show("podaj liczby z zakresu od 1 do 6");
				return;
			}
			if (typ1 == kostka1 & typ2 == kostka2)
			{
				MessageBox.Show("Gratulacje! Wygrałeś");
				return;
			}
			MessageBox.Show("Przegrałeś. Spróbuj jeszcze raz");
		}
		private void button2_Click(object sender, EventArgs e)
		{
			// Dividing by 36.0 keeps the fraction: 3 gives 3/36 ≈ 0.0833, where integer division
			// would give 0.
			float prawdopodobienstwo = (float)(Convert.ToInt16(this.textBox1.Text) / 36.0);
			this.listBox4.Items.Clear();
			this.listBox4.Items.Add(prawdopodobienstwo);
		}
	}
}
