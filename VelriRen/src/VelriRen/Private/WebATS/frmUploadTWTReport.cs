using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using VelriRen.XML;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net;

namespace VelriRen.Private.WebATS
{
	/// <summary>
	/// Окно с прогросс баром и запросом выгрузки отчета с сервера на клиента.
	/// </summary>
	internal partial class frmUploadTWTReport : Form
	{
		/// <summary>
		/// Each POST carries at most 1 MiB of report data. A 2.5 MiB report goes as 1 MiB, 1 MiB
		/// and 0.5 MiB.
		/// </summary>
		private const int cMaxPieceLength = 1024 * 1024;

        private Stream _srcStream;
		private Uri _url;
		private string _reportId;
		private string _outFileName;
		/// <summary>Используется для принятия решения в обработчике события закрытия формы FormClosing</summary>
		private DialogResult _resultForClosing;

		public string ErrorString { get; private set; }

		// Публичный ключ RSA для шифрования ключа Rijndael.
		private readonly string _key;

		private int _fullUpSize;
		private int _currentUpPieceSize;
		private int _allPrevPiecesSize;

		public frmUploadTWTReport()
		{
			this.InitializeComponent();

			// Получить публичный ключ RSA.
			using (Stream resourceStream = DefaultLoboManager.Instance.GetStreamFromTwtchUrl(
				"twtch://local/TWTSHELL/SYSTEM/TWTSHELL_EXE/WebATS/Keys/key1.xml"))
			{
				Byte[] byteArray = new Byte[resourceStream.Length];
				resourceStream.Read(byteArray, 0, (Int32)resourceStream.Length );
				this._key = Encoding.UTF8.GetString(byteArray);
			} // end using
		} // end constructor


		/// <summary>
		/// Returns OK once the server accepts the last piece, Cancel when the user stops an upload
		/// in progress, and Abort with ErrorString set on any error.
		/// </summary>
		public DialogResult StartUpload(IWin32Window owner, WebATSSession.ConnectionData connectionData,
			string file, string url, string reportId, string outFileName)
		{
			try
			{
                this.webUploader.Initialize(connectionData);
				webUploader.Headers.Add("Content-Type", "application/octet-stream");

				this._srcStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);

				this._fullUpSize = (Int32)this._srcStream.Length;

				// The url must already hold a query string, since the command is appended with
				// '&'.
				this._url = new Uri(url + "&cmd=upload");
				this._reportId = reportId;
				this._outFileName = outFileName;
				
				this.webUploader.UploadDataCompleted +=
					new UploadDataCompletedEventHandler(webUploader_UploadDataCompleted);
				this.webUploader.UploadProgressChanged +=
					new UploadProgressChangedEventHandler(this.webUploader_UploadProgressChanged);

				this.Shown += new EventHandler(frmUploadTWTReport_Shown);
				this.FormClosing += new FormClosingEventHandler(this.frmUploadTWTReport_FormClosing);

				return this.ShowDialog(owner);
			} // end try
			catch (Exception ex)
			{
				this.ErrorString = ex.ToString();
				LogManager.LogException(ex, LogManager.LogExceptionFlags.ErrMsgOnly);
				return this._resultForClosing = DialogResult.Abort;
			} // end catch
		} // end StartUpload

		/// <summary>
		/// A result other than None means the code itself is closing the form, so no question is
		/// asked.
		/// </summary>
		private void frmUploadTWTReport_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this._resultForClosing != DialogResult.None) return;

			if (e.CloseReason == CloseReason.UserClosing)
			{
                // спросить об отмене, чтобы не закрывали кнопкой 'Del'.
				if (MessageBox.Show(this, Properties.Resources.WebAts_AskCancelUploadReport,
					string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
					!= DialogResult.Yes)
				{
					e.Cancel = true;
				}

				// Если запрошено закрытие без возможности отмены 
				if (this._resultForClosing != DialogResult.None)
				{
					e.Cancel = false;
					this.DialogResult = this._resultForClosing;
					return;
				}

				if (e.Cancel) return;

				// A request in progress is cancelled first. Its Cancelled completion then closes
				// the form with Cancel.
				if (this.webUploader.IsBusy)
				{
					this.webUploader.CancelAsync();
					e.Cancel = true;
				}
			} // end if
		} // end frmUploadTWTReport_FormClosing

		private void UpdateUploadProgress(int currentPiecePercentage)
		{
			// Zero is ignored because it is a divisor below. An empty report shows a full bar and
			// the value is capped at 100.
			if (currentPiecePercentage == 0)
				return;

			if (this._fullUpSize == 0)
			{
				this.progressAll.Value = 100;
				return;
			}

			Double all = (_allPrevPiecesSize + (_currentUpPieceSize * currentPiecePercentage / 100.0));

			int nPercentage = (int)(all / _fullUpSize * 100.0);
			if (nPercentage > 100) nPercentage = 100;

			this.progressAll.Value = nPercentage;
		} // end UpdateUploadProgress

		private void webUploader_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
		{
			this.UpdateUploadProgress(e.ProgressPercentage);
        }

		/// <summary>
		/// Each accepted POST sends the next piece. A reply that does not start with "ok:" ends the
		/// upload with Abort.
		/// </summary>
		private void webUploader_UploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				// Removed before Close so the cancel question is not asked.
				this.FormClosing -= this.frmUploadTWTReport_FormClosing; // используется _resultForClosing
				this.DialogResult = DialogResult.Cancel;
				this._resultForClosing= this.DialogResult;
				this.Close();
				return;
			} // end if

			if (e.Error != null)
			{
				this.HandleUploadEror(e.Error);
				return;
			}

			try
			{
				String sReply = String.Empty;

				if (e.Result != null)
				{
					using (MemoryStream memStream = new MemoryStream(e.Result, false))
					{
						using (StreamReader sr = new StreamReader(memStream, Encoding.UTF8))
							sReply = sr.ReadToEnd();
					}
				} // if (e.Result != null)

				if (sReply.StartsWith("ok:"))
				{
					this.UpdateUploadProgress(100);

					// Must run before EncodeNextFilePiece overwrites _currentUpPieceSize through
					// its out parameter.
					_allPrevPiecesSize += _currentUpPieceSize;

					Byte[] body = this.EncodeNextFilePiece(false, out this._currentUpPieceSize);
					if (body == null)
					{ // Отправляемые части закончились, завершаем.
						this.FormClosing -= this.frmUploadTWTReport_FormClosing; // используется _resultForClosing
						this.DialogResult = DialogResult.OK;
						this._resultForClosing = this.DialogResult;
						this.Close();
						return;
					} // end if

					// Запрошена отправка следующей части. 
					this.webUploader.UploadDataAsync(_url, "POST", body);
				}
                else if (sReply.StartsWith("err:"))
				{
					throw new InvalidOperationException("Cerber error: " + sReply);
				} // end else if
                else
				{
					throw new InvalidOperationException("Cerber unknown response: " + sReply);
				} // end else
            } // end try
			catch (Exception ex)
			{
				this.HandleUploadEror(ex);
				return;
			} // end catch
			// Отправка следующей части производится в обработчике UploadDataCompleted
		} // end webUploader_UploadDataCompleted

		/// <summary>
		/// Фомирует часть, содержащую порцию отчета ТВТ. Содержит информацию для идентификации в
		/// БД. Зашифровано случайным 256-ти битным ключом (Rijndael).
		/// </summary>
		/// <param name="firstPiece"></param>
		/// <param name="pieceSize">Размер отправленных данных отчета (без учета заголовка и шифровки).</param>
		private Byte[] EncodeNextFilePiece(Boolean firstPiece, out int pieceSize)
		{
			// The first piece is always built, even for an empty report, and its name carries a
			// leading "*". Layout: version byte 1, a 16-bit big-endian length, the RSA block, then
			// the AES-CBC ciphertext of the id, the name and the data, each length-prefixed.
			pieceSize = 0;
			if (this._srcStream.Position >= this._srcStream.Length && (!firstPiece)) return null;

			pieceSize = (int)(this._srcStream.Length - this._srcStream.Position);
			if (pieceSize > cMaxPieceLength) pieceSize = cMaxPieceLength;

			Byte[] bytesToSend = new Byte[pieceSize];
			this._srcStream.Read(bytesToSend, 0, pieceSize);

		using (MemoryStream ms = new MemoryStream(1024))
		{
			Int32 networkOrder;

			// Версия (восьмибитное)
			ms.Write(new Byte[] {1}, 0, 1);

			// Зашифровать симметричный случайный ключ от алгоритма Rijndael(AES) открытым ключом с
			// помощью алгоритма RSA.
			var rsa = new RSACryptoServiceProvider(1024);
			rsa.FromXmlString(this._key);

			// Заполнить случайное 256-ти битный ключ алгоритма Rijndael(AES).
			RijndaelManaged rijAlg = new RijndaelManaged();
			// Each piece gets a fresh random 32-byte key and 16-byte IV.
			rijAlg.KeySize = 256;
			rijAlg.BlockSize = 128;
			Byte[] cryptBytes;

			// Начало зашифрованных данных
			// Зашифрованный ключ (и вектор инициализации) алгоритма Rijndael(AES). 16-битное
			byte[] dataForEncryption = new Byte[48];
			rijAlg.Key.CopyTo(dataForEncryption, 0);
			rijAlg.IV.CopyTo(dataForEncryption, 32);
			// PKCS#1 v1.5 padding. The 48 bytes fit in a 1024-bit key, and the result is as long
			// as the modulus, 128 bytes for 1024 bits.
			cryptBytes = rsa.Encrypt(dataForEncryption, false);

			// On a little-endian host the first two bytes of the widened value are the big-endian
			// short, so 128 is written as 00 80.
			networkOrder = IPAddress.HostToNetworkOrder((Int16)cryptBytes.Length);
			Byte[] b = BitConverter.GetBytes(networkOrder);
			ms.Write(b, 0, 2);
			ms.Write(cryptBytes, 0, cryptBytes.Length);

			// Зашифрованные данные
			CryptoStream csEncrypt =
				new CryptoStream(ms, rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV), CryptoStreamMode.Write);
			try
			{
				// Идентификатор отчета
				cryptBytes = Encoding.UTF8.GetBytes(this._reportId);
				networkOrder = IPAddress.HostToNetworkOrder((Int16)cryptBytes.Length);
				b = BitConverter.GetBytes(networkOrder);
				csEncrypt.Write(b, 0, 2);
				csEncrypt.Write(cryptBytes, 0, cryptBytes.Length);

				// Выходное имя файла отчета
				cryptBytes = Encoding.UTF8.GetBytes((firstPiece ? "*" : string.Empty) + this._outFileName);
				networkOrder = IPAddress.HostToNetworkOrder((Int16)cryptBytes.Length);
				b = BitConverter.GetBytes(networkOrder);
				csEncrypt.Write(b, 0, 2);
				csEncrypt.Write(cryptBytes, 0, cryptBytes.Length);

				// Данные отчета. Длина 32-битная
				networkOrder = IPAddress.HostToNetworkOrder(pieceSize);
				b = BitConverter.GetBytes(networkOrder);
				csEncrypt.Write(b, 0, 4);
				csEncrypt.Write(bytesToSend, 0, bytesToSend.Length);
			} // end try
			finally
			{
				// Disposing writes the final padded block and closes ms. ToArray still works on a
				// closed MemoryStream, and calling it earlier would lose that block.
				if (csEncrypt != null) csEncrypt.Dispose();
			} // end finally
			return ms.ToArray();
		} // end using (MemoryStream ms = new MemoryStream(1024))
		} // end EncodeNextFilePiece

		private void HandleUploadEror(Exception ex)
		{
			this.FormClosing -= this.frmUploadTWTReport_FormClosing; // используется _resultForClosing
			this.ErrorString = ex.ToString();

			LogManager.LogException(ex, LogManager.LogExceptionFlags.ErrMsgOnly);

			this.DialogResult = DialogResult.Abort;
			this._resultForClosing = this.DialogResult;
			this.Close();
		} // end HandleUploadEror

		private void frmUploadTWTReport_Shown(object sender, EventArgs e)
		{
			// Runs once, so showing the form again cannot restart the upload.
			this.Shown -= this.frmUploadTWTReport_Shown;

			// Paints the form before the first piece is encrypted on the UI thread.
			this.Refresh();

			try
			{
				Byte[] requestBody = this.EncodeNextFilePiece(true, out this._currentUpPieceSize);
				this._allPrevPiecesSize = 0;
				this.webUploader.UploadDataAsync(_url, "POST", requestBody);
			} // end try
			catch (Exception ex)
			{
				this.HandleUploadEror(ex);
			} // end catch
		} // end frmUploadTWTReport_Shown

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		} // end btnCancel_Click
	}
}
