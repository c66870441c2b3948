namespace NHibernate_AloMundo
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.lstEmpregados = new System.Windows.Forms.ListBox();
            this.btnExibir = new System.Windows.Forms.Button();
            this.btnAtualizaCriaNovoEmpregado = new System.Windows.Forms.Button();
            this.btnCriaEmpregado = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNomeEmpregado = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNovoNomeEmpregado = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNomeAnteriorEmpregado = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExcluirEmpregado = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstEmpregados
            // 
            this.lstEmpregados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lstEmpregados.FormattingEnabled = true;
            this.lstEmpregados.Location = new System.Drawing.Point(13, 13);
            this.lstEmpregados.Name = "lstEmpregados";
            this.lstEmpregados.ScrollAlwaysVisible = true;
            this.lstEmpregados.Size = new System.Drawing.Size(267, 147);
            this.lstEmpregados.TabIndex = 0;
            // 
            // btnExibir
            // 
            this.btnExibir.Location = new System.Drawing.Point(13, 166);
            this.btnExibir.Name = "btnExibir";
            this.btnExibir.Size = new System.Drawing.Size(266, 23);
            this.btnExibir.TabIndex = 2;
            this.btnExibir.Text = "Exibir Empregados";
            this.btnExibir.UseVisualStyleBackColor = true;
            this.btnExibir.Click += new System.EventHandler(this.BtnExibirClick);
            // 
            // btnAtualizaCriaNovoEmpregado
            // 
            this.btnAtualizaCriaNovoEmpregado.Location = new System.Drawing.Point(13, 284);
            this.btnAtualizaCriaNovoEmpregado.Name = "btnAtualizaCriaNovoEmpregado";
            this.btnAtualizaCriaNovoEmpregado.Size = new System.Drawing.Size(267, 23);
            this.btnAtualizaCriaNovoEmpregado.TabIndex = 3;
            this.btnAtualizaCriaNovoEmpregado.Text = "Atualizar  Empregado";
            this.btnAtualizaCriaNovoEmpregado.UseVisualStyleBackColor = true;
            this.btnAtualizaCriaNovoEmpregado.Click += new System.EventHandler(this.btnAtualizaCriaNovoEmpregadoClick);
            // 
            // btnCriaEmpregado
            // 
            this.btnCriaEmpregado.Location = new System.Drawing.Point(13, 195);
            this.btnCriaEmpregado.Name = "btnCriaEmpregado";
            this.btnCriaEmpregado.Size = new System.Drawing.Size(102, 23);
            this.btnCriaEmpregado.TabIndex = 4;
            this.btnCriaEmpregado.Text = "Cria Empregado ";
            this.btnCriaEmpregado.UseVisualStyleBackColor = true;
            this.btnCriaEmpregado.Click += new System.EventHandler(this.BtnCriaEmpregadoClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNomeEmpregado);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 224);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 54);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Novo Empregado";
            // 
            // txtNomeEmpregado
            // 
            this.txtNomeEmpregado.Location = new System.Drawing.Point(47, 16);
            this.txtNomeEmpregado.Name = "txtNomeEmpregado";
            this.txtNomeEmpregado.Size = new System.Drawing.Size(213, 20);
            this.txtNomeEmpregado.TabIndex = 1;
            this.txtNomeEmpregado.TextChanged += new System.EventHandler(this.TxtNomeEmpregadoTextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nome";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNovoNomeEmpregado);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtNomeAnteriorEmpregado);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 314);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(267, 74);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Atualizar Empregado";
            // 
            // txtNovoNomeEmpregado
            // 
            this.txtNovoNomeEmpregado.Location = new System.Drawing.Point(71, 48);
            this.txtNovoNomeEmpregado.Name = "txtNovoNomeEmpregado";
            this.txtNovoNomeEmpregado.Size = new System.Drawing.Size(190, 20);
            this.txtNovoNomeEmpregado.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Novo Nome";
            // 
            // txtNomeAnteriorEmpregado
            // 
            this.txtNomeAnteriorEmpregado.Location = new System.Drawing.Point(71, 20);
            this.txtNomeAnteriorEmpregado.Name = "txtNomeAnteriorEmpregado";
            this.txtNomeAnteriorEmpregado.Size = new System.Drawing.Size(190, 20);
            this.txtNomeAnteriorEmpregado.TabIndex = 1;
            this.txtNomeAnteriorEmpregado.TextChanged += new System.EventHandler(this.TxtNomeAnteriorEmpregadoTextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nome";
            // 
            // btnExcluirEmpregado
            // 
            this.btnExcluirEmpregado.Location = new System.Drawing.Point(177, 195);
            this.btnExcluirEmpregado.Name = "btnExcluirEmpregado";
            this.btnExcluirEmpregado.Size = new System.Drawing.Size(102, 23);
            this.btnExcluirEmpregado.TabIndex = 7;
            this.btnExcluirEmpregado.Text = "Excluir Empregado";
            this.btnExcluirEmpregado.UseVisualStyleBackColor = true;
            this.btnExcluirEmpregado.Click += new System.EventHandler(this.BtnExcluirEmpregadoClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 399);
            this.Controls.Add(this.btnExcluirEmpregado);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCriaEmpregado);
            this.Controls.Add(this.btnAtualizaCriaNovoEmpregado);
            this.Controls.Add(this.btnExibir);
            this.Controls.Add(this.lstEmpregados);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NHibernate_AloMundo";
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
        private System.Windows.Forms.Button btnExcluirEmpregado;
        private System.Windows.Forms.TextBox txtNomeAnteriorEmpregado;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNovoNomeEmpregado;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNomeEmpregado;
        private System.Windows.Forms.Button btnCriaEmpregado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAtualizaCriaNovoEmpregado;
        private System.Windows.Forms.Button btnExibir;
        private System.Windows.Forms.ListBox lstEmpregados;
    }
}
