/*
 * Shows an about dialog. On load it fills the program name and version labels from static values
 * in Altalanos and PrgParameterek. The OK button closes it. Because KeyPreview is on, the form
 * also catches Ctrl+Alt+NumLock, which after a Yes confirmation resets the checked status of data
 * sheets and refreshes the owning main menu's list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fs12_kliens
{
	public class frm_Nevjegy : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private fs12_kliens.Komponensek.Btn_Alap btn_Bezar;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_prg_neve;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_prgverzio;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap1;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap2;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap3;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap4;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap5;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap6;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_wtbver;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frm_Nevjegy()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Nevjegy));
this.pictureBox1 = new System.Windows.Forms.PictureBox();
this.btn_Bezar = new fs12_kliens.Komponensek.Btn_Alap();
this.lbl_prg_neve = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_prgverzio = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_Alap1 = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_Alap2 = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_Alap3 = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_Alap4 = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_Alap5 = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_Alap6 = new fs12_kliens.Komponensek.Lbl_Alap();
this.lbl_wtbver = new fs12_kliens.Komponensek.Lbl_Alap();
this.SuspendLayout();
// 
// pictureBox1
// 
this.pictureBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
this.pictureBox1.Location = new System.Drawing.Point(344, 8);
this.pictureBox1.Name = "pictureBox1";
this.pictureBox1.Size = new System.Drawing.Size(127, 87);
this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox1.TabIndex = 17;
this.pictureBox1.TabStop = false;
// 
// btn_Bezar
// 
this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.btn_Bezar.Location = new System.Drawing.Point(392, 368);
this.btn_Bezar.Name = "btn_Bezar";
this.btn_Bezar.Size = new System.Drawing.Size(72, 24);
this.btn_Bezar.TabIndex = 18;
this.btn_Bezar.Text = "OK";
this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
// 
// lbl_prg_neve
// 
this.lbl_prg_neve.BackColor = System.Drawing.Color.Transparent;
this.lbl_prg_neve.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
this.lbl_prg_neve.ForeColor = System.Drawing.Color.Black;
this.lbl_prg_neve.Location = new System.Drawing.Point(24, 8);
this.lbl_prg_neve.Name = "lbl_prg_neve";
this.lbl_prg_neve.Size = new System.Drawing.Size(360, 23);
this.lbl_prg_neve.TabIndex = 20;
this.lbl_prg_neve.Text = "lbl_prg_neve";
// 
// lbl_prgverzio
// 
this.lbl_prgverzio.BackColor = System.Drawing.Color.Transparent;
this.lbl_prgverzio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
this.lbl_prgverzio.ForeColor = System.Drawing.Color.Black;
this.lbl_prgverzio.Location = new System.Drawing.Point(136, 32);
this.lbl_prgverzio.Name = "lbl_prgverzio";
this.lbl_prgverzio.TabIndex = 21;
this.lbl_prgverzio.Text = "lbl_prgverzio";
this.lbl_prgverzio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lbl_Alap1
// 
this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
this.lbl_Alap1.ForeColor = System.Drawing.Color.Black;
this.lbl_Alap1.Location = new System.Drawing.Point(24, 104);
this.lbl_Alap1.Name = "lbl_Alap1";
this.lbl_Alap1.Size = new System.Drawing.Size(352, 56);
this.lbl_Alap1.TabIndex = 22;
this.lbl_Alap1.Tag = "B";
this.lbl_Alap1.Text = "A program működéséhez Windows 2000 , Windows  XP, Windows Vista vagy Windows 7 o" +
	"perációs rendszer és Microsoft .NET Framework 1.1 szükséges. (Minimum 1024 x 76" +
	"8-as képfelbontás javasolt)";
// 
// lbl_Alap2
// 
this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
this.lbl_Alap2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
this.lbl_Alap2.ForeColor = System.Drawing.Color.Black;
this.lbl_Alap2.Location = new System.Drawing.Point(24, 176);
this.lbl_Alap2.Name = "lbl_Alap2";
this.lbl_Alap2.Size = new System.Drawing.Size(376, 23);
this.lbl_Alap2.TabIndex = 23;
this.lbl_Alap2.Text = "A statisztikai adatgyűjtő program az LANTATIX megbízásából készült";
// 
// lbl_Alap3
// 
this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
this.lbl_Alap3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
this.lbl_Alap3.ForeColor = System.Drawing.Color.Black;
this.lbl_Alap3.Location = new System.Drawing.Point(24, 216);
this.lbl_Alap3.Name = "lbl_Alap3";
this.lbl_Alap3.Size = new System.Drawing.Size(368, 23);
this.lbl_Alap3.TabIndex = 24;
this.lbl_Alap3.Text = "A statisztikai adatgyűjtés üzemeltetője : LANTATIX Statisztikai Osztály";
// 
// lbl_Alap4
// 
this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
this.lbl_Alap4.ForeColor = System.Drawing.Color.Black;
this.lbl_Alap4.Location = new System.Drawing.Point(24, 256);
this.lbl_Alap4.Name = "lbl_Alap4";
this.lbl_Alap4.Size = new System.Drawing.Size(208, 23);
this.lbl_Alap4.TabIndex = 25;
this.lbl_Alap4.Text = "Készült: 2012.október";
// 
// lbl_Alap5
// 
this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
this.lbl_Alap5.ForeColor = System.Drawing.Color.Black;
this.lbl_Alap5.Location = new System.Drawing.Point(24, 296);
this.lbl_Alap5.Name = "lbl_Alap5";
this.lbl_Alap5.Size = new System.Drawing.Size(384, 64);
this.lbl_Alap5.TabIndex = 26;
this.lbl_Alap5.Text = "Figyelem! A programot szerzői jogi törvény és nemzetközi egyezmények védik. A pr" +
	"ogramnak vagy bármely részének engedély nélküli másolása vagy terjesztése polgá" +
	"ri és büntetőjogi következményekkel járhat, a kiszabható büntetés mértékét hatá" +
	"lyos jogszabályok szabják meg.";
// 
// lbl_Alap6
// 
this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
this.lbl_Alap6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
this.lbl_Alap6.ForeColor = System.Drawing.Color.Black;
this.lbl_Alap6.Location = new System.Drawing.Point(24, 32);
this.lbl_Alap6.Name = "lbl_Alap6";
this.lbl_Alap6.Size = new System.Drawing.Size(104, 23);
this.lbl_Alap6.TabIndex = 27;
this.lbl_Alap6.Text = "Program Verzió:";
this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lbl_wtbver
// 
this.lbl_wtbver.BackColor = System.Drawing.Color.Transparent;
this.lbl_wtbver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
this.lbl_wtbver.ForeColor = System.Drawing.Color.Black;
this.lbl_wtbver.Location = new System.Drawing.Point(136, 56);
this.lbl_wtbver.Name = "lbl_wtbver";
this.lbl_wtbver.TabIndex = 28;
this.lbl_wtbver.Text = "lbl_wtbver";
this.lbl_wtbver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// frm_Nevjegy
// 
this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
this.AutoScroll = true;
this.ClientSize = new System.Drawing.Size(474, 408);
this.Controls.Add(this.lbl_wtbver);
this.Controls.Add(this.lbl_Alap6);
this.Controls.Add(this.lbl_Alap5);
this.Controls.Add(this.lbl_Alap4);
this.Controls.Add(this.lbl_Alap3);
this.Controls.Add(this.lbl_Alap2);
this.Controls.Add(this.lbl_Alap1);
this.Controls.Add(this.lbl_prgverzio);
this.Controls.Add(this.lbl_prg_neve);
this.Controls.Add(this.btn_Bezar);
this.Controls.Add(this.pictureBox1);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
this.KeyPreview = true;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "frm_Nevjegy";
this.Text = "Névjegy";
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Nevjegy_KeyDown);
this.Load += new System.EventHandler(this.frm_Nevjegy_Load);
this.ResumeLayout(false);

		}
		#endregion

		private void btn_Bezar_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult already closes a modal dialog, and Close also covers a
			// non-modal one.
			Close();
		}

		private void frm_Nevjegy_Load(object sender, System.EventArgs e)
		{
			lbl_prg_neve.Text = Altalanos.PrgNev;
			lbl_prgverzio.Text = Altalanos.PrgVer;
			lbl_wtbver.Text =  fs12_kliens.PrgParameterek.Ver_wtb ;
		}

		private void frm_Nevjegy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// This is reached even when the button has focus, because KeyPreview sends key events
			// to the form first.
			if (e.Control && e.Alt && e.KeyCode == Keys.NumLock) 
			{
				if (MessageBox.Show("Biztosan törölni az adatlapok ellenőrzött státuszát?", "Törlés", 
					MessageBoxButtons.YesNo) == DialogResult.Yes) 
				{
					// The empty string is passed as is. Owner is then cast to frm_Fomenu, so the
					// form must be shown with that menu as its owner, or the refresh throws.
					Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(string.Empty);
					((frm_Fomenu)Owner).LajstromFrissites(false);
				}
			}
		}

	}
}
