/*
 * A modal dialog for editing a list of text field/value pairs and an optional file identifier,
 * returned as a fresh BusinessOperationItem. On load it rebuilds one row of two text boxes per
 * stored pair. The add and delete buttons grow or shrink the table from its bottom. Every change
 * re-checks whether Record may be enabled. Confirm checks each row, marks the first blank box pink
 * and stays open, or builds the item and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Client.Classes;

namespace Client.Forms
{
	public class BusinessOperationForm : Form
	{
		/// <summary>
		/// The table starts with one empty row 0 and data rows use indices 1 and up, so 21 allows
		/// at most 20 pairs.
		/// </summary>
		private const int maxRowCount = 21;

		/// <summary>
		/// Supplies the rows shown on load and is replaced by a new instance when Confirm is
		/// pressed.
		/// </summary>
		private BusinessOperationItem businessOperationItem = null;
		private TableLayoutPanel tableLayoutPanel;
		private Label label1;
		private Label label2;
		private Button btnAdd;
		private Button btnConfirm;
		private Label label3;
		private TextBox txtFileId;
		private Button btnDelete;
		private Button btnCancel;
		private Panel panel1;
		private Color notValidColor = Color.Pink;
		private IContainer components = null;

		public BusinessOperationForm(BusinessOperationItem businessOperationItem)
		{
			this.businessOperationItem = businessOperationItem;
			InitializeComponent();
		}

		/// <summary>Информационное поле события.</summary>
		public BusinessOperationItem BusinessOperationItem { get { return businessOperationItem; } }

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddRow(string.Empty, string.Empty);
		}

		/// <summary>
		/// Once RowCount reaches the limit, nothing is added and only the add button is disabled.
		/// </summary>
		private void AddRow(string key, string value)
		{
			if(tableLayoutPanel.RowCount == maxRowCount)
			{
				btnAdd.Enabled = false;
				return;
			}

			// Incrementing first puts the new pair at index RowCount, so the first pair lands in
			// row 1 and row 0 stays empty.
			tableLayoutPanel.RowCount++;
			int rowNumber = tableLayoutPanel.RowCount;
			tableLayoutPanel.Visible = true;
			var textBox = new TextBox { Width = 216, Height = 20, BackColor = Color.White, Text = key };
			var textBoxValue = new TextBox { Width = 416, Height = 20, BackColor = Color.White, Text = value };

			tableLayoutPanel.Controls.Add(textBox, 0, rowNumber);
			tableLayoutPanel.Controls.Add(textBoxValue, 1, rowNumber);

			// Активируем кнопки.
			btnAdd.Enabled = tableLayoutPanel.RowCount < maxRowCount;
			btnDelete.Enabled = tableLayoutPanel.RowCount > 1;
			EnabledSubmit();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Only the bottom row is removed, found at index RowCount because data rows run from 1
			// to RowCount.
			tableLayoutPanel.Controls.Remove(tableLayoutPanel.GetControlFromPosition(0, tableLayoutPanel.RowCount));
			tableLayoutPanel.Controls.Remove(tableLayoutPanel.GetControlFromPosition(1, tableLayoutPanel.RowCount));
			tableLayoutPanel.RowCount--;
			tableLayoutPanel.Visible = true;

			// Активируем кнопки.
			btnDelete.Enabled = tableLayoutPanel.RowCount > 1;
			btnAdd.Enabled = tableLayoutPanel.RowCount < maxRowCount;
			EnabledSubmit();
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			int countRows = tableLayoutPanel.RowCount;
			businessOperationItem = new BusinessOperationItem();
			List<string[]> _textInfos = new List<string[]>();

			// Rows run from 1 to RowCount to match how AddRow places them. The first blank key or
			// value aborts the loop, leaving the dialog open.
			for(int i = 1; i <= tableLayoutPanel.RowCount; i++)
			{
				var key = tableLayoutPanel.GetControlFromPosition(0, i);
				if(!(key is TextBox))
					continue;

				var text = ((TextBox)key).Text;
				if(string.IsNullOrWhiteSpace(text))
				{
					((TextBox)key).BackColor = notValidColor;
					return;
				}
				((TextBox)key).BackColor = Color.White;

				var value = tableLayoutPanel.GetControlFromPosition(1, i);
				if(!(value is TextBox))
					continue;
				var valueText = ((TextBox)value).Text;
				if(string.IsNullOrWhiteSpace(valueText))
				{
					((TextBox)value).BackColor = notValidColor;
					return;
				}
				((TextBox)value).BackColor = Color.White;
				_textInfos.Add(new[] {text, valueText});
			}
			businessOperationItem.TextInfos = _textInfos;
			// The trimmed text is passed on, so surrounding spaces are never stored.
			businessOperationItem.FileId = Utils.ValueOrNullIfEmpty(txtFileId.Text.Trim());
			DialogResult = DialogResult.OK;
			Close();
		}

		private void BusinessOperationForm_Load(object sender, EventArgs e)
		{
			// A null item means a new entry, so the form opens with no rows.
			if(businessOperationItem == null) return;

			txtFileId.Text = businessOperationItem.FileId;
			foreach(var textInfosArray in businessOperationItem.TextInfos)
			{
				AddRow(textInfosArray[0], textInfosArray[1]);
			}
		}

		private void txtFileId_TextChanged(object sender, EventArgs e)
		{
			EnabledSubmit();
		}

		/// <summary>
		/// RowCount 1 means no pairs. With an empty identifier and at least one pair, Record is
		/// enabled. An identifier of exactly 36 characters enables it even with no pairs. Any other
		/// length, such as 10 characters, keeps it disabled.
		/// </summary>
		private void EnabledSubmit()
		{
			// Активируем кнопку подтверждения записи информационного содержимого.
			var isEmptyFile = txtFileId.Text.Length == 0;
			var reqRight = txtFileId.Text.Length == 36;
			var hasRows = tableLayoutPanel.RowCount > 1;
			var emptyRow = tableLayoutPanel.RowCount == 1;

			var enableSubmit = (isEmptyFile && hasRows) || reqRight && (emptyRow || hasRows);
			btnConfirm.Enabled = enableSubmit;			
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(BusinessOperationForm));
			tableLayoutPanel = new TableLayoutPanel();
			label1 = new Label();
			label2 = new Label();
			btnAdd = new Button();
			btnConfirm = new Button();
			label3 = new Label();
			txtFileId = new TextBox();
			btnDelete = new Button();
			btnCancel = new Button();
			panel1 = new Panel();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			tableLayoutPanel.AutoSize = true;
			tableLayoutPanel.ColumnCount = 2;
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.17893F));
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67.82107F));
			tableLayoutPanel.Location = new Point(3, 3);
			tableLayoutPanel.Name = "tableLayoutPanel";
			tableLayoutPanel.RowCount = 1;
			tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tableLayoutPanel.Size = new Size(329, 10);
			tableLayoutPanel.TabIndex = 0;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(12, 41);
			label1.Name = "label1";
			label1.Size = new Size(33, 13);
			label1.TabIndex = 2;
			label1.Text = "Поле";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(235, 41);
			label2.Name = "label2";
			label2.Size = new Size(55, 13);
			label2.TabIndex = 3;
			label2.Text = "Значение";
			// 
			// btnAdd
			// 
			btnAdd.Location = new Point(718, 57);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new Size(53, 29);
			btnAdd.TabIndex = 4;
			btnAdd.Text = "+";
			btnAdd.UseVisualStyleBackColor = true;
			btnAdd.Click += btnAdd_Click;
			// 
			// btnConfirm
			// 
			btnConfirm.Enabled = false;
			btnConfirm.Location = new Point(627, 9);
			btnConfirm.Name = "btnConfirm";
			btnConfirm.Size = new Size(96, 31);
			btnConfirm.TabIndex = 5;
			btnConfirm.Text = "Записать";
			btnConfirm.UseVisualStyleBackColor = true;
			btnConfirm.Click += btnConfirm_Click;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new Point(12, 18);
			label3.Name = "label3";
			label3.Size = new Size(122, 13);
			label3.TabIndex = 6;
			label3.Text = "Идентификатор файла";
			// 
			// txtFileId
			// 
			txtFileId.Location = new Point(140, 15);
			txtFileId.Name = "txtFileId";
			txtFileId.Size = new Size(464, 20);
			txtFileId.TabIndex = 7;
			txtFileId.TextChanged += txtFileId_TextChanged;
			// 
			// btnDelete
			// 
			btnDelete.Location = new Point(777, 57);
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new Size(53, 29);
			btnDelete.TabIndex = 8;
			btnDelete.Text = "-";
			btnDelete.UseVisualStyleBackColor = true;
			btnDelete.Click += btnDelete_Click;
			// 
			// btnCancel
			// 
			btnCancel.Location = new Point(734, 9);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(96, 31);
			btnCancel.TabIndex = 9;
			btnCancel.Text = "Закрыть";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			// 
			// panel1
			// 
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(tableLayoutPanel);
			panel1.Location = new Point(12, 57);
			panel1.Name = "panel1";
			panel1.Size = new Size(701, 568);
			panel1.TabIndex = 10;
			// 
			// BusinessOperationForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(843, 637);
			Controls.Add(panel1);
			Controls.Add(btnCancel);
			Controls.Add(btnDelete);
			Controls.Add(txtFileId);
			Controls.Add(label3);
			Controls.Add(btnConfirm);
			Controls.Add(btnAdd);
			Controls.Add(label1);
			Controls.Add(label2);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "BusinessOperationForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Информационное поле события";
			Load += BusinessOperationForm_Load;
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
