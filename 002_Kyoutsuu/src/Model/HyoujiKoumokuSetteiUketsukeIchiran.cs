/*
 * Keeps the display flag of each item ID for the logged-in user, together with the last-update
 * user and time read with it. Load fills the map from the database, and LoadPattern can then
 * overwrite flags with those stored under a pattern ID. The indexer reads and writes flags only
 * for IDs already in the map. Update, UpdatePattern and InsertPattern each write every entry in
 * one transaction: a row count other than 1 for any key throws and rolls back every row. Load must
 * run first, because the other members look up or iterate the map it fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.Model
{
	/// <summary>
	/// 表示項目設定受付一覧モデルクラス
	/// </summary>
	public class HyoujiKoumokuSetteiUketsukeIchiran
	{
		/// <summary>表示項目設定辞書</summary>
		private Dictionary<string, HyoujiKoumoku> HyoujiKoumokuSetteiDictionary;

		/// <summary>コンストラクタ</summary>
		public HyoujiKoumokuSetteiUketsukeIchiran()
		{
			// Until Load runs the map is empty, so Keys is empty, the indexer throws for any key,
			// and the write methods commit without writing a row.
			HyoujiKoumokuSetteiDictionary = new Dictionary<string, HyoujiKoumoku>();
			return;
		}

		/// <summary>
		/// データベースからデータを読みだす
		/// </summary>
		public void Load()
		{
			// Reloading replaces all entries; without the Clear, the Add below would throw
			// ArgumentException for every ID already present.
			HyoujiKoumokuSetteiDictionary.Clear();

			// データベースから表示項目設定テーブルを読みだす
			DatabaseAccess databaseAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
			var dao = new HyojiKoumokuSetteiUketsukeIchiranDao(databaseAccess);
			// Only rows for the current login user's ID are read, so the map holds that user's
			// settings alone.
			var dataTable = dao.SelectByUserID(GlobalVariableManager.LoginUserInfo.UserID);

			// Dictionaryに詰める
			foreach (DataRow row in dataTable.Rows)
			{
				string koumokuID = DBUtil.GetSysString(row[HyojiKoumokuSetteiUketsukeIchiranDao.KoumokuID]);
				bool hyoujiFlag = DBUtil.GetSysBool(row[HyojiKoumokuSetteiUketsukeIchiranDao.HyoujiFlag]);
				// The last-update user and time are kept per item so that Update can hand them
				// back to the DAO along with the new flag.
				string lastUpdateUserID = DBUtil.GetSysString(row[DAO.DAO.LastUpdateUserID]);
				DateTime lastUpdateDatetime = DBUtil.GetSysDateTime(row[DAO.DAO.LastUpdateDatetime]);

				// Add throws ArgumentException if the result holds two rows with the same item ID.
				HyoujiKoumokuSetteiDictionary.Add(koumokuID, new HyoujiKoumoku(hyoujiFlag, lastUpdateUserID, lastUpdateDatetime));
			}

			// The connection is released once every row has been copied into the map; later reads
			// use only the map.
			databaseAccess.Dispose();
			databaseAccess = null;

			return;
		}

		/////// 外から参照するためのPublic

		/// <summary>登録されているKeyを返す</summary>
		public ICollection<string> Keys
		{
			get
			{
				// Dictionary.Keys is a live view, so a later Load or LoadPattern changes what a
				// caller already holding it sees.
				return HyoujiKoumokuSetteiDictionary.Keys;
			}
		}

		/// <summary>
		/// 指定した項目IDの表示フラグ
		/// </summary>
		public bool this[string key]
		{
			get
			{
				// An unknown item ID throws a NOT_FOUND FuguaiException instead of returning
				// false.
				return GetHyoujiFlag(key);
			}

			set
			{
				// Setting never adds an entry; an item ID not loaded by Load throws the same way
				// as reading.
				SetHyoujiFlag(key, value);
			}
		}

		/// <summary>
		/// 指定した項目IDの表示フラグを返す。
		/// </summary>
		/// <param name="koumokuID">項目ID</param>
		private bool GetHyoujiFlag(string koumokuID)
		{
			// 見つからなかったら
			if (this.HyoujiKoumokuSetteiDictionary.ContainsKey(koumokuID) == false)
			{
				// A FuguaiException of type NOT_FOUND is thrown here rather than letting the
				// dictionary throw KeyNotFoundException.
				throw new FuguaiException("データベースに存在しない表示項目があります。",
					FuguaiException.FuguaiExceptionType.NOT_FOUND);
			}

			// 見つかったらそれを返す
			HyoujiKoumoku hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];
			return hyoujiKoumoku.HyoujiFlag;
		}

		/// <summary>
		/// 指定した項目IDの表示フラグを指定した値で更新する。
		/// </summary>
		/// <param name="koumokuID">項目ID</param>
		/// <param name="hyoujiFlag">表示フラグ</param>
		private void SetHyoujiFlag(string koumokuID, bool hyoujiFlag)
		{
			// 見つからなかったら
			if (this.HyoujiKoumokuSetteiDictionary.ContainsKey(koumokuID) == false)
			{
				throw new FuguaiException("データベースに存在しない表示項目があります。",
					FuguaiException.FuguaiExceptionType.NOT_FOUND);
			}

			HyoujiKoumoku hyoujiKoumoku = this.HyoujiKoumokuSetteiDictionary[koumokuID];
			// HyoujiKoumoku is a class, so this already changes the stored object; the last-update
			// user and time stay as loaded.
			hyoujiKoumoku.HyoujiFlag = hyoujiFlag;
			// This stores the same reference back, so the map is unchanged apart from the flag set
			// above.
			this.HyoujiKoumokuSetteiDictionary[koumokuID] = hyoujiKoumoku;
			return;
		}

		/// <summary>
		/// Dictionary中のモデルをデータベースに反映する
		/// </summary>
		public bool Update()
		{
			HyojiKoumokuSetteiUketsukeIchiranDao dao = null;
			HyoujiKoumoku hyoujiKoumoku = null;
			DatabaseAccess databaseAccess = null;

			try
			{
				// Unlike the reads, this object is created with true and is the one Commit and
				// Rollback act on. All keys are written through it, so they succeed or fail
				// together.
				databaseAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);
				foreach (string key in HyoujiKoumokuSetteiDictionary.Keys)
				{
					// A new DAO is made for each key on the shared connection, so no parameters
					// carry over from the previous key.
					dao = new HyojiKoumokuSetteiUketsukeIchiranDao(databaseAccess);
					hyoujiKoumoku = HyoujiKoumokuSetteiDictionary[key];

					dao.SetParam(HyojiKoumokuSetteiUketsukeIchiranDao.UserID, DBUtil.GetDBString(GlobalVariableManager.LoginUserInfo.UserID));
					dao.SetParam(HyojiKoumokuSetteiUketsukeIchiranDao.KoumokuID, DBUtil.GetDBString(key));
					dao.SetParam(HyojiKoumokuSetteiUketsukeIchiranDao.HyoujiFlag, hyoujiKoumoku.HyoujiFlag);
					// The values read at Load are passed with the new flag; success for a key
					// means exactly one row affected.
					int retUpdateCount = dao.Update(hyoujiKoumoku.LastUpdateUserID, hyoujiKoumoku.LastUpdateDatetime);
					// Example: key A returns 1 and key B returns 0. The exception for B leads to
					// Rollback, so A's change is undone too.
					if (retUpdateCount != 1)
					{
						// 排他チェック等NG
						dao.ClearParameter();
						// Parameters are cleared and reset to user and item only, so the same DAO
						// can look up who last updated that row.
						dao.SetParam(HyojiKoumokuSetteiUketsukeIchiranDao.UserID, DBUtil.GetDBString(GlobalVariableManager.LoginUserInfo.UserID));
						dao.SetParam(HyojiKoumokuSetteiUketsukeIchiranDao.KoumokuID, DBUtil.GetDBString(key));
						string lastUpdateUser = dao.GetLastUpdateUser();
						// A non-null user means the row was found, so it is reported as an
						// exclusion error naming that user. A null user is reported as NOT_FOUND.
						if (lastUpdateUser != null)
						{
							// 更新ユーザ取得可能なので他ユーザによって更新されている
							string message = string.Format("他のユーザ({0})によって更新されています。",
							lastUpdateUser);
							throw new FuguaiException(message,
								FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
						}
						else
						{
							// 他の原因（例えば削除されているなど）
							throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND,
								FuguaiException.FuguaiExceptionType.NOT_FOUND);
						}
					}
				}

				// DBへの反映
				databaseAccess.Commit();
			}
			catch (FuguaiException fe)
			{
				// databaseAccess is still null only if its constructor threw, in which case there
				// is nothing to roll back.
				if (databaseAccess != null)
				{
					// ロールバック
					databaseAccess.Rollback();
				}
				// The caller receives the exception after the rollback, so Update never returns
				// false.
				throw fe;
			}
			catch (Exception e)
			{
				if (databaseAccess != null)
				{
					// ロールバック
					databaseAccess.Rollback();
				}
				throw e;
			}
			finally
			{
				// Disposal runs on both success and failure, after Commit or Rollback.
				if (databaseAccess != null)
				{
					databaseAccess.Dispose();
					databaseAccess = null;
				}
			}

			// True is returned only after every key was written and committed.
			return true;
		}

		/// <summary>
		/// パターンIDを指定して、現在のマスター一覧表示項目ごとの表示フラグでパターン一覧表示項目設定テーブルを更新する
		/// </summary>
		/// <param name="patternId">パターンID</param>
		public bool UpdatePattern(long patternId)
		{
			HyojiKoumokuPatternUketsukeIchiranDao dao = null;
			HyoujiKoumokuSetteiUketsukeIchiran.HyoujiKoumoku hyoujiKoumoku = null;
			DatabaseAccess databaseAccess = null;

			try
			{
				databaseAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);
				foreach (string key in HyoujiKoumokuSetteiDictionary.Keys)
				{
					// Rows here are keyed by pattern ID and item ID instead of user ID.
					dao = new HyojiKoumokuPatternUketsukeIchiranDao(databaseAccess);
					hyoujiKoumoku = HyoujiKoumokuSetteiDictionary[key];

					dao.SetParam(HyojiKoumokuPatternUketsukeIchiranDao.PatternID, DBUtil.GetDBInt64(patternId));
					dao.SetParam(HyojiKoumokuPatternUketsukeIchiranDao.KoumokuID, DBUtil.GetDBString(key));
					dao.SetParam(HyojiKoumokuPatternUketsukeIchiranDao.HyoujiFlag, hyoujiKoumoku.HyoujiFlag);


					// No last-update user or time is passed here, unlike Update, so the values
					// kept from Load are not used for pattern rows.
					int retUpdateCount = dao.Update();
					// The check, the last-updater lookup and the rollback follow the same rules as
					// in Update.
					if (retUpdateCount != 1)
					{
						// 排他チェック等NG
						dao.ClearParameter();
						dao.SetParam(HyojiKoumokuPatternUketsukeIchiranDao.PatternID, DBUtil.GetDBInt64(patternId));
						dao.SetParam(HyojiKoumokuPatternUketsukeIchiranDao.KoumokuID, DBUtil.GetDBString(key));
						string lastUpdateUser = dao.GetLastUpdateUser();
						if (lastUpdateUser != null)
						{
							// 更新ユーザ取得可能なので他ユーザによって更新されている
							string message = string.Format("他のユーザ({0})によって更新されています。",
							lastUpdateUser);
							throw new FuguaiException(message,
								FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
						}
						else
						{
							// 他の原因（例えば削除されているなど）
							throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND,
								FuguaiException.FuguaiExceptionType.NOT_FOUND);
						}
					}
				}

				// DBへの反映
				databaseAccess.Commit();
			}
			catch (FuguaiException fe)
			{
				if (databaseAccess != null)
				{
					// ロールバック
					databaseAccess.Rollback();
				}
				throw fe;
			}
			catch (Exception e)
			{
				if (databaseAccess != null)
				{
					// ロールバック
					databaseAccess.Rollback();
				}
				throw e;
			}
			finally
			{
				if (databaseAccess != null)
				{
					databaseAccess.Dispose();
					databaseAccess = null;
				}
			}

			return true;
		}

		/// <summary>
		/// パターンIDを指定して、現在のマスター一覧表示項目ごとの表示フラグでパターン一覧表示項目設定テーブルの新規レコードを追加する
		/// </summary>
		/// <param name="patternId">パターンID</param>
		public bool InsertPattern(long patternId)
		{
			HyojiKoumokuPatternUketsukeIchiranDao dao = null;
			HyoujiKoumokuSetteiUketsukeIchiran.HyoujiKoumoku hyoujiKoumoku = null;
			DatabaseAccess databaseAccess = null;


			try
			{
				databaseAccess = new DatabaseAccess(true, DBConnectionString.TikenFuguaiDB);
				foreach (string key in HyoujiKoumokuSetteiDictionary.Keys)
				{
					dao = new HyojiKoumokuPatternUketsukeIchiranDao(databaseAccess);
					hyoujiKoumoku = HyoujiKoumokuSetteiDictionary[key];

					// One row is inserted per loaded key with its current flag. Any count other
					// than 1 goes through the same last-updater lookup as an update.
					int retUpdateCount = dao.InsertByPatternID(patternId, key, hyoujiKoumoku.HyoujiFlag);

					if (retUpdateCount != 1)
					{
						// 排他チェック等NG
						dao.ClearParameter();
						dao.SetParam(HyojiKoumokuPatternUketsukeIchiranDao.PatternID, DBUtil.GetDBInt64(patternId));
						dao.SetParam(HyojiKoumokuPatternUketsukeIchiranDao.KoumokuID, DBUtil.GetDBString(key));
						string lastUpdateUser = dao.GetLastUpdateUser();
						if (lastUpdateUser != null)
						{
							// 更新ユーザ取得可能なので他ユーザによって更新されている
							string message = string.Format("他のユーザ({0})によって更新されています。",
							lastUpdateUser);
							throw new FuguaiException(message,
								FuguaiException.FuguaiExceptionType.EXCLUSION_ERROR);
						}
						else
						{
							// 他の原因（例えば削除されているなど）
							throw new FuguaiException(FuguaiMessage.E_DB_NOT_FOUND,
								FuguaiException.FuguaiExceptionType.NOT_FOUND);
						}
					}
				}

				// DBへの反映
				databaseAccess.Commit();
			}
			catch (FuguaiException fe)
			{
				if (databaseAccess != null)
				{
					// ロールバック
					databaseAccess.Rollback();
				}
				throw fe;
			}
			catch (Exception e)
			{
				if (databaseAccess != null)
				{
					// ロールバック
					databaseAccess.Rollback();
				}
				throw e;
			}
			finally
			{
				if (databaseAccess != null)
				{
					databaseAccess.Dispose();
					databaseAccess = null;
				}
			}

			return true;
		}

		/// <summary>
		/// パターンIDを指定して、パターン一覧表示項目設定テーブルから、現在のマスター一覧表示項目ごとの表示フラグをDictionaryに格納。</summary>
		/// <param name="patternId">パターンID</param>
		public void LoadPattern(long patternId)
		{


			// データベースから表示項目設定テーブルを読みだす
			DatabaseAccess databaseAccess = new DatabaseAccess(false, DBConnectionString.TikenFuguaiDB);
			// The map is not cleared here, so this overlays flags on entries already loaded by
			// Load.
			var dao = new HyojiKoumokuPatternUketsukeIchiranDao(databaseAccess);
			var dataTable = dao.SelectByPatternID(patternId);

			// Dictionaryに詰める
			foreach (DataRow row in dataTable.Rows)
			{
				string koumokuID = DBUtil.GetSysString(row[HyojiKoumokuPatternUketsukeIchiranDao.KoumokuID]);
				bool hyoujiFlag = DBUtil.GetSysBool(row[HyojiKoumokuPatternUketsukeIchiranDao.HyoujiFlag]);

				// A pattern row whose item ID Load did not load makes this dictionary indexer
				// throw KeyNotFoundException. Items with no pattern row keep their current flag.
				HyoujiKoumoku HyoujiKoumoku = HyoujiKoumokuSetteiDictionary[koumokuID];
				HyoujiKoumoku.HyoujiFlag = hyoujiFlag;
				this.HyoujiKoumokuSetteiDictionary[koumokuID] = HyoujiKoumoku;

			}

			databaseAccess.Dispose();
			databaseAccess = null;

			return;
		}


		/// <summary>表示項目クラス</summary>
		private class HyoujiKoumoku
		{
			/// <summary>表示モードプロパティ</summary>
			public bool HyoujiFlag
			{
				get;
				set;
			}

			/// <summary>再排他用の最終更新ユーザーIDプロパティ</summary>
			public string LastUpdateUserID
			{
				get;
				// Only the constructor sets these, so each entry keeps the values read at Load for
				// its whole life.
				private set;
			}

			/// <summary>再排他用の最終更新日時プロパティ</summary>
			public DateTime LastUpdateDatetime
			{
				get;
				private set;
			}

			/// <summary>コンストラクタ</summary>
			public HyoujiKoumoku(bool hyoujiFlag, string lastUpdateUserID, DateTime lastUpdateDatetime)
			{
				this.HyoujiFlag = hyoujiFlag;
				this.LastUpdateUserID = lastUpdateUserID;
				this.LastUpdateDatetime = lastUpdateDatetime;

				return;
			}
		}
	}
}
