/*
 * Reads a whole text file into one string and keeps a flag that a download-completion handler sets
 * to true. When a path starting with "." is not found, it is retried once with the application's
 * startup folder in place of the dot.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace ClrUtil
{
	/// <summary>
	/// DlFile の概要の説明です。
	/// </summary>
	public class DlFile
	{
		//捌け口フラグ
		public bool DL_Finished {get;set;}

		//コンストラクタ
		public DlFile()
		{
			DL_Finished = false;
		}
		
		//デストラクタ
		~DlFile()
		{
		}

		/// <summary>
		/// 
		/// 【DL完了時のイベント・ハンドラ】
		/// 
		/// </summary>
		public void Event_DLComp(object sender, AsyncCompletedEventArgs e)
		{
			DL_Finished = true;
		}

		/// <summary>
		/// 
		/// 【引数】
		/// strFileName：読み込み対象ファイル
		/// 
		/// 【戻り値】
		/// 文字列：読み込んだファイルの内容全て
		/// NULL：失敗時
		/// 
		/// </summary>
		public string fnReadAll(string strFileName)
		{
			StreamReader sr;
			string strTmp;
			int	 Index;

			// An empty name gives "" rather than null.
			if(strFileName == "")
			{
				return "";
			}

			try
			{
				sr = new StreamReader(strFileName);
			}
			catch(FileNotFoundException) 
			{
				//存在しない場合、実行パスを判定する
				Index = strFileName.IndexOf(".");

				// Only a leading dot counts, so ".\cfg.txt" becomes StartupPath + "\cfg.txt", and
				// any other missing file gives null.
				if(Index == 0)
				{
					//カレントディレクトリを付与
					strTmp = Application.StartupPath;
					strTmp += strFileName.Substring(Index + 1);

					//再チャレンジ
					return fnReadAll(strTmp);
				}
					
				return null;
			}

			string strResult;
			try
			{
				strResult = sr.ReadToEnd();
			}
			catch (Exception)
			{
				// The reader is closed before null is returned on a read failure.
				sr.Close();
				return null;
			}

			sr.Close();

			return strResult;
		}

	}
}
