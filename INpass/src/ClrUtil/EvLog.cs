using System;

namespace ClrUtil
{
	/// <summary>
	/// EvLog の概要の説明です。
	/// </summary>
	public class EvLog
	{
		//ソース名称
		public string SourceName	{get;set;}

		//-------------------------
		// Public
		//-------------------------
		//コンストラクタ
		public EvLog(string SourceName)
		{
			try
			{
				//ソース名称
				this.SourceName = SourceName;			
			}
			catch(System.Exception)
			{

			}
		}

		///デストラクタ
		~EvLog()
		{

		}

		/// <summary>
		/// 情報を記録します
		/// </summary>
		/// <param name="Infomation">ログに記録したい情報の文字列</param>
		/// <returns></returns>
		public bool AddInformation(string Infomation)
		{
			// ソース名称に何も入っていない場合
			if(""== SourceName)
			{
				// A null SourceName passes this check and reaches SourceExists.
				return(false);
			}

			//ソースが存在しない場合
			if(System.Diagnostics.EventLog.SourceExists(SourceName) != true)
			{
				// An empty log name puts the new source in the Application log. Creating a source
				// needs administrative rights; the exception propagates to the caller.
				System.Diagnostics.EventLog.CreateEventSource(SourceName, "");
			}

			// 情報を記録します
			System.Diagnostics.EventLog.WriteEntry(SourceName, Infomation);
			return(true);
		}
	}
}
