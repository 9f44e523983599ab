/*
 * Handles the main form's menu and button actions. It reads acceleration values over the selected
 * serial port to fill the initial-angle fields, opens modal settings and version dialogs, and
 * pushes device type and firmware values through the control tree by reflection. Each dialog is
 * created per click and disposed once closed.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using MitaRix_Common;

namespace MitaRix
{
	public partial class MitaRixForm : Form
	{
		#region 初期角度
		private void initialAngleGetButton_Click(object sender, EventArgs e)
		{
			try
			{
				short[] accels = getAccel();
				// Each raw value is divided by 1000, so a reading of 981 becomes 0.981.
				angleInitialXNumericUpDown.Value = (decimal)accels[0] / 1000;
				angleInitialYNumericUpDown.Value = (decimal)accels[1] / 1000;
				angleInitialZNumericUpDown.Value = (decimal)accels[2] / 1000;
			}
			catch (Exception ex)
			{
				// Port errors, a short reading, or a value outside a field's range all end here.
				// Fields already set keep their new values.
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		short[] getAccel()
		{
			// The connection is disposed after the read, even when it throws.
			using (SettingComm comm = new SettingComm(portComboBox.SelectedValue as string))
			{
				short[] accels = comm.getAccel();
				// Fewer than three values is rejected, so the caller can index elements 0 to 2.
				if (accels.Length < 3)
				{
					throw new Exception("加速度読み込み失敗");
				}
				return accels;
			}
		}
		#endregion

		#region バージョン情報
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var form = new AboutForm())
			{
				form.addModuleInfo(moduleInfoList);
				form.ShowDialog();
			}
		}
		#endregion

		#region WWAN接続設定
		private void WWANConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var form = new WWANConfigForm())
			{
				form.ShowDialog();
			}
		}
		#endregion

		#region デバイス種別・FirmVRTごとの有効化・無効化

		/// <summary>
		/// コントロールのデバイス種別・FirmVRTごとの有効化・無効化を再帰的に呼び出す
		/// </summary>
		/// <param name="control"></param>
		/// <param name="unitType"></param>
		/// <param name="customType"></param>
		/// <param name="firmVRT"></param>
		void SetFirmVRTforControl(Control control, string unitType, string customType, int firmVRT)
		{
			// Children are handled before their parent, depth first.
			foreach (Control child in control.Controls)
			{
				SetFirmVRTforControl(child, unitType, customType, firmVRT);
			}

			// Any control type with a public method of this name is called with the three values
			// in this order.
			if (control.GetType().GetMethod("SetTypeFirmVRT") != null)
			{
				object[] parameters = { unitType, customType, firmVRT };
				control.GetType().GetMethod("SetTypeFirmVRT").Invoke(control, parameters);
			}
		}
		#endregion

		/// <summary>
		/// WLAN設定を開く処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WLANConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var form = new WLANConfigForm())
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// UNISONet設定を開く処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UNISONetConfigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var form = new UNISONetConfigForm())
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
