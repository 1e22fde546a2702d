namespace FatFingazUserInterface.Keyboard
{
    partial class NumericKeys
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.bSeven = new FatFingazUserInterface.RoundedButton();
            this.bEight = new FatFingazUserInterface.RoundedButton();
            this.bNine = new FatFingazUserInterface.RoundedButton();
            this.bFour = new FatFingazUserInterface.RoundedButton();
            this.bFive = new FatFingazUserInterface.RoundedButton();
            this.bSix = new FatFingazUserInterface.RoundedButton();
            this.bOne = new FatFingazUserInterface.RoundedButton();
            this.bTwo = new FatFingazUserInterface.RoundedButton();
            this.bThree = new FatFingazUserInterface.RoundedButton();
            this.bDash = new FatFingazUserInterface.RoundedButton();
            this.bZero = new FatFingazUserInterface.RoundedButton();
            this.bDot = new FatFingazUserInterface.RoundedButton();
            this.bDelete = new FatFingazUserInterface.RoundedButton();
            this.bLetters = new FatFingazUserInterface.RoundedButton();
            this.bOk = new FatFingazUserInterface.RoundedButton();
            this.SuspendLayout();
            // 
            // bSeven
            // 
            this.bSeven.Color = System.Drawing.Color.Black;
            this.bSeven.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bSeven.ForeColor = System.Drawing.SystemColors.Window;
            this.bSeven.Location = new System.Drawing.Point(2, 2);
            this.bSeven.Name = "bSeven";
            this.bSeven.Size = new System.Drawing.Size(69, 50);
            this.bSeven.TabIndex = 0;
            this.bSeven.Text = "7";
            this.bSeven.Click += new System.EventHandler(this.bSeven_Click);
            // 
            // bEight
            // 
            this.bEight.Color = System.Drawing.Color.Black;
            this.bEight.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bEight.ForeColor = System.Drawing.SystemColors.Window;
            this.bEight.Location = new System.Drawing.Point(73, 2);
            this.bEight.Name = "bEight";
            this.bEight.Size = new System.Drawing.Size(69, 50);
            this.bEight.TabIndex = 1;
            this.bEight.Text = "8";
            this.bEight.Click += new System.EventHandler(this.bEight_Click);
            // 
            // bNine
            // 
            this.bNine.Color = System.Drawing.Color.Black;
            this.bNine.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bNine.ForeColor = System.Drawing.SystemColors.Window;
            this.bNine.Location = new System.Drawing.Point(144, 2);
            this.bNine.Name = "bNine";
            this.bNine.Size = new System.Drawing.Size(69, 50);
            this.bNine.TabIndex = 2;
            this.bNine.Text = "9";
            this.bNine.Click += new System.EventHandler(this.bNine_Click);
            // 
            // bFour
            // 
            this.bFour.Color = System.Drawing.Color.Black;
            this.bFour.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bFour.ForeColor = System.Drawing.SystemColors.Window;
            this.bFour.Location = new System.Drawing.Point(2, 54);
            this.bFour.Name = "bFour";
            this.bFour.Size = new System.Drawing.Size(69, 50);
            this.bFour.TabIndex = 3;
            this.bFour.Text = "4";
            this.bFour.Click += new System.EventHandler(this.bFour_Click);
            // 
            // bFive
            // 
            this.bFive.Color = System.Drawing.Color.Black;
            this.bFive.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bFive.ForeColor = System.Drawing.SystemColors.Window;
            this.bFive.Location = new System.Drawing.Point(73, 54);
            this.bFive.Name = "bFive";
            this.bFive.Size = new System.Drawing.Size(69, 50);
            this.bFive.TabIndex = 4;
            this.bFive.Text = "5";
            this.bFive.Click += new System.EventHandler(this.bFive_Click);
            // 
            // bSix
            // 
            this.bSix.Color = System.Drawing.Color.Black;
            this.bSix.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bSix.ForeColor = System.Drawing.SystemColors.Window;
            this.bSix.Location = new System.Drawing.Point(144, 54);
            this.bSix.Name = "bSix";
            this.bSix.Size = new System.Drawing.Size(69, 50);
            this.bSix.TabIndex = 5;
            this.bSix.Text = "6";
            this.bSix.Click += new System.EventHandler(this.bSix_Click);
            // 
            // bOne
            // 
            this.bOne.Color = System.Drawing.Color.Black;
            this.bOne.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bOne.ForeColor = System.Drawing.SystemColors.Window;
            this.bOne.Location = new System.Drawing.Point(2, 106);
            this.bOne.Name = "bOne";
            this.bOne.Size = new System.Drawing.Size(69, 50);
            this.bOne.TabIndex = 6;
            this.bOne.Text = "1";
            this.bOne.Click += new System.EventHandler(this.bOne_Click);
            // 
            // bTwo
            // 
            this.bTwo.Color = System.Drawing.Color.Black;
            this.bTwo.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bTwo.ForeColor = System.Drawing.SystemColors.Window;
            this.bTwo.Location = new System.Drawing.Point(73, 106);
            this.bTwo.Name = "bTwo";
            this.bTwo.Size = new System.Drawing.Size(69, 50);
            this.bTwo.TabIndex = 7;
            this.bTwo.Text = "2";
            this.bTwo.Click += new System.EventHandler(this.bTwo_Click);
            // 
            // bThree
            // 
            this.bThree.Color = System.Drawing.Color.Black;
            this.bThree.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bThree.ForeColor = System.Drawing.SystemColors.Window;
            this.bThree.Location = new System.Drawing.Point(144, 106);
            this.bThree.Name = "bThree";
            this.bThree.Size = new System.Drawing.Size(69, 50);
            this.bThree.TabIndex = 8;
            this.bThree.Text = "3";
            this.bThree.Click += new System.EventHandler(this.bThree_Click);
            // 
            // bDash
            // 
            this.bDash.Color = System.Drawing.Color.Black;
            this.bDash.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bDash.ForeColor = System.Drawing.SystemColors.Window;
            this.bDash.Location = new System.Drawing.Point(2, 158);
            this.bDash.Name = "bDash";
            this.bDash.Size = new System.Drawing.Size(69, 50);
            this.bDash.TabIndex = 9;
            this.bDash.Text = "-";
            this.bDash.Click += new System.EventHandler(this.bDash_Click);
            // 
            // bZero
            // 
            this.bZero.Color = System.Drawing.Color.Black;
            this.bZero.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bZero.ForeColor = System.Drawing.SystemColors.Window;
            this.bZero.Location = new System.Drawing.Point(73, 158);
            this.bZero.Name = "bZero";
            this.bZero.Size = new System.Drawing.Size(69, 50);
            this.bZero.TabIndex = 10;
            this.bZero.Text = "0";
            this.bZero.Click += new System.EventHandler(this.bZero_Click);
            // 
            // bDot
            // 
            this.bDot.Color = System.Drawing.Color.Black;
            this.bDot.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bDot.ForeColor = System.Drawing.SystemColors.Window;
            this.bDot.Location = new System.Drawing.Point(144, 158);
            this.bDot.Name = "bDot";
            this.bDot.Size = new System.Drawing.Size(69, 50);
            this.bDot.TabIndex = 11;
            this.bDot.Text = ".";
            this.bDot.Click += new System.EventHandler(this.bDot_Click);
            // 
            // bDelete
            // 
            this.bDelete.Color = System.Drawing.Color.Black;
            this.bDelete.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bDelete.ForeColor = System.Drawing.SystemColors.Window;
            this.bDelete.Location = new System.Drawing.Point(2, 210);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(69, 50);
            this.bDelete.TabIndex = 12;
            this.bDelete.Text = "Del";
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bLetters
            // 
            this.bLetters.Color = System.Drawing.Color.Black;
            this.bLetters.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bLetters.ForeColor = System.Drawing.SystemColors.Window;
            this.bLetters.Location = new System.Drawing.Point(73, 210);
            this.bLetters.Name = "bLetters";
            this.bLetters.Size = new System.Drawing.Size(69, 50);
            this.bLetters.TabIndex = 13;
            this.bLetters.Text = "ABC";
            this.bLetters.Click += new System.EventHandler(this.bLetters_Click);
            // 
            // bOk
            // 
            this.bOk.Color = System.Drawing.Color.Black;
            this.bOk.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.bOk.ForeColor = System.Drawing.SystemColors.Window;
            this.bOk.Location = new System.Drawing.Point(144, 210);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(69, 50);
            this.bOk.TabIndex = 14;
            this.bOk.Text = "OK";
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // NumericKeys
            // 
            this.Controls.Add(this.bSeven);
            this.Controls.Add(this.bEight);
            this.Controls.Add(this.bNine);
            this.Controls.Add(this.bFour);
            this.Controls.Add(this.bFive);
            this.Controls.Add(this.bSix);
            this.Controls.Add(this.bOne);
            this.Controls.Add(this.bTwo);
            this.Controls.Add(this.bThree);
            this.Controls.Add(this.bDash);
            this.Controls.Add(this.bZero);
            this.Controls.Add(this.bDot);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bLetters);
            this.Controls.Add(this.bOk);
            this.Name = "NumericKeys";
            this.Size = new System.Drawing.Size(217, 262);
            this.ResumeLayout(false);

        }

        #endregion

        private FatFingazUserInterface.RoundedButton bSeven;
        private FatFingazUserInterface.RoundedButton bEight;
        private FatFingazUserInterface.RoundedButton bNine;
        private FatFingazUserInterface.RoundedButton bFour;
        private FatFingazUserInterface.RoundedButton bFive;
        private FatFingazUserInterface.RoundedButton bSix;
        private FatFingazUserInterface.RoundedButton bOne;
        private FatFingazUserInterface.RoundedButton bTwo;
        private FatFingazUserInterface.RoundedButton bThree;
        private FatFingazUserInterface.RoundedButton bDash;
        private FatFingazUserInterface.RoundedButton bZero;
        private FatFingazUserInterface.RoundedButton bDot;
        private FatFingazUserInterface.RoundedButton bDelete;
        private FatFingazUserInterface.RoundedButton bLetters;
        private FatFingazUserInterface.RoundedButton bOk;
    }
}
