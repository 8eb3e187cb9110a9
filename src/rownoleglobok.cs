/*
 * Parallelogram calculator window with text boxes for a, b and height h, all preset to "1".
 * Button1 shows the area from a and h, and button2 shows the perimeter from a and b, each in its
 * own list box. Each handler reads only the boxes it needs, so b has no effect on the area and h
 * has no effect on the perimeter.
 */
namespace My1kalk
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class rownoleglobok : Form
    {
        private Button button2;
        private Button button1;
        private ListBox listBox2;
        private Label label6;
        private ListBox listBox1;
        private Label label7;
        private TextBox textBox2;
        private Label label3;
        private TextBox textBox1;
        private Label label2;
        private Label label1;
        private PictureBox pictureBox1;
        private TextBox textBox3;
        private Label label4;
        private Container components = null;

        public rownoleglobok()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rownoleglobok));
            button2 = new Button();
            button1 = new Button();
            listBox2 = new ListBox();
            label6 = new Label();
            listBox1 = new ListBox();
            label7 = new Label();
            textBox2 = new TextBox();
            label3 = new Label();
            textBox1 = new TextBox();
            label2 = new Label();
            label1 = new Label();
            pictureBox1 = new PictureBox();
            textBox3 = new TextBox();
            label4 = new Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // button2
            // 
            button2.Location = new Point(192, 243);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(119, 26);
            button2.TabIndex = 83;
            button2.Text = "Oblicz obwód";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            button1.Location = new Point(192, 211);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(119, 26);
            button1.TabIndex = 82;
            button1.Text = "Oblicz pole";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox2
            // 
            listBox2.BorderStyle = BorderStyle.FixedSingle;
            listBox2.Cursor = Cursors.IBeam;
            listBox2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            listBox2.FormattingEnabled = true;
            listBox2.ItemHeight = 20;
            listBox2.Location = new Point(107, 247);
            listBox2.Name = "listBox2";
            listBox2.Size = new System.Drawing.Size(63, 22);
            listBox2.TabIndex = 81;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new Font("Times New Roman", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label6.Location = new Point(52, 247);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(52, 23);
            label6.TabIndex = 80;
            label6.Text = "Ob =";
            // 
            // listBox1
            // 
            listBox1.BorderStyle = BorderStyle.FixedSingle;
            listBox1.Cursor = Cursors.IBeam;
            listBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 20;
            listBox1.Location = new Point(107, 212);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(63, 22);
            listBox1.TabIndex = 79;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new Font("Times New Roman", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label7.Location = new Point(66, 212);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(38, 23);
            label7.TabIndex = 78;
            label7.Text = "P =";
            // 
            // textBox2
            // 
            textBox2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            textBox2.Location = new Point(53, 100);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(63, 22);
            textBox2.TabIndex = 77;
            textBox2.Text = "1";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new Font("Times New Roman", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label3.Location = new Point(12, 98);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(37, 23);
            label3.TabIndex = 76;
            label3.Text = "b =";
            // 
            // textBox1
            // 
            textBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            textBox1.Location = new Point(53, 72);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(63, 22);
            textBox1.TabIndex = 75;
            textBox1.Text = "1";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new Font("Times New Roman", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label2.Location = new Point(12, 70);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(36, 23);
            label2.TabIndex = 74;
            label2.Text = "a =";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(238, 38);
            label1.TabIndex = 73;
            label1.Text = "Oblicz pole i obwód równoległoboka \r\nznając a, b i h :\r\n";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(115, 39);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(349, 129);
            pictureBox1.TabIndex = 84;
            pictureBox1.TabStop = false;
            // 
            // textBox3
            // 
            textBox3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            textBox3.Location = new Point(53, 128);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(63, 22);
            textBox3.TabIndex = 86;
            textBox3.Text = "1";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new Font("Times New Roman", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label4.Location = new Point(12, 126);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(37, 23);
            label4.TabIndex = 85;
            label4.Text = "h =";
            // 
            // rownoleglobok
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            ClientSize = new System.Drawing.Size(463, 321);
            Controls.Add(textBox3);
            Controls.Add(label4);
            Controls.Add(pictureBox1);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(listBox2);
            Controls.Add(label6);
            Controls.Add(listBox1);
            Controls.Add(label7);
            Controls.Add(textBox2);
            Controls.Add(label3);
            Controls.Add(textBox1);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "rownoleglobok";
            Text = "Oblicznie pola i obwodu równoległoboku";
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private void button1_Click(object sender, EventArgs e)
        {
            double pole, a, h;

            a = Convert.ToDouble(textBox1.Text);
            // Area is base times height, so it reads h from textBox3 and ignores b; for example,
            // a=5 and h=2 gives 10.
            h = Convert.ToDouble(textBox3.Text);
            
            pole = a * h;

            listBox1.Items.Clear();
            listBox1.Items.Add(pole);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            double obw;
            double a, b;

            a = Convert.ToDouble(textBox1.Text);
            b = Convert.ToDouble(textBox2.Text);
            
            // Only the sides a and b count here, not h; for example, a=5 and b=3 gives 16.
            obw = a + a + b + b;

            // Cleared before adding so the box shows just the latest perimeter.
            listBox2.Items.Clear();
            listBox2.Items.Add(obw);
        }
    }
}
