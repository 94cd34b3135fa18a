/*
 * Holds one SqlConnection and an optional transaction for the lifetime of the object. The
 * constructor opens the connection at once. Commit or Rollback end the transaction, and Dispose
 * closes everything. transactionStatus records the transaction state, and CloseDB rolls back any
 * transaction still at status 1, so a caller must call Commit before disposing to keep its
 * changes. Connection failures are rethrown as FuguaiException with DB_ERROR.
 */
using System;
using System.Data.SqlClient;
using Kyoutsuu.Util;

namespace Kyoutsuu.DBConnection
{
    public class DatabaseAccess : IDisposable
    {
        //デフォルトコネクションを使用する
        protected SqlConnection con;
        protected SqlTransaction tran;
        /// <summary>
        /// Only the value 1 changes behaviour: CloseDB rolls back and then checks for it.
        /// </summary>
        protected int transactionStatus;
        protected string DBConnectionString;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bTransaction">トランザクションを使用の場合「true」</param>
        public DatabaseAccess(Boolean bTransaction, string dbConnectionString)
        {
            this.con = null;
            this.tran = null;
            this.transactionStatus = 0;
            this.DBConnectionString = dbConnectionString;
            // The connection opens inside the constructor. If opening fails, the exception leaves
            // the constructor and no instance exists to dispose.
            ConnectDB(bTransaction);
        }

        public void Dispose()
        {
            CloseDB();
        }

        /// <summary>
        /// DBに接続する
        /// </summary>
        /// <param name="bTransaction">トランザクションを使用の場合「true」</param>
        private void ConnectDB(Boolean bTransaction)
        {
            try
            {
                // Releases any connection already held before a new one is created.
                CloseDB();  //	前処理
                //コネクションインスタンスの作成
                this.con = new SqlConnection(DBConnectionString);
                // DBへの接続
                con.Open();
                //トランザクションの開始
                if (bTransaction)
                {
                    // The status becomes 1 only after the transaction object exists, so status 1
                    // always comes with a non-null tran.
                    tran = con.BeginTransaction();
                    transactionStatus = 1;	//0:DB未接続、1:トランザクション中、2:Commit済み、3:ロールバック済み
                }

            }
            catch (SqlException sqlEx)
            {
                // SqlException and every other exception are wrapped the same way with the
                // connect-error message, keeping the original as the inner exception.
                throw new FuguaiException(FuguaiMessage.E_DB_CONNECT_ERROR, sqlEx, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
            catch (Exception ex)
            {
                throw new FuguaiException(FuguaiMessage.E_DB_CONNECT_ERROR, ex, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }

        }

        /// <summary>
        /// DBとの接続を開放する
        /// </summary>
        private void CloseDB()
        {
            try
            {
                if (con != null)
                {
                    // A transaction that is committed (2) or already rolled back (3) is left
                    // alone, and only an open one is rolled back before closing.
                    if (transactionStatus == 1)
                    {
                        if (tran != null)
                        {
                            tran.Rollback();
                            transactionStatus = 3;    //0:DB未接続、1:トランザクション中、2:Commit済み、3:ロールバック済み
                        }
                    }
                    // Setting con to null makes a second Dispose skip the close block.
                    con.Close();
                    con.Dispose();
                    con = null;
                }
            }
            catch (Exception)
            {
            }

            // The status is still 1 only when the rollback above failed. Leaving a using block
            // with an open transaction otherwise rolls it back quietly, so an exception that
            // left the block reaches the caller unchanged.
            if (transactionStatus == 1)
            {
                throw new FuguaiException(FuguaiMessage.E_DB_TRAN_ERROR, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }
        }

        /// <summary>
        /// トランザクション完了
        /// </summary>
        public void Commit()
        {
            try
            {
                // On an instance created without a transaction this does nothing, and the status
                // stays 0.
                if (tran != null)
                {
                    tran.Commit();
                    transactionStatus = 2;	//0:DB未接続、1:トランザクション中、2:Commit済み、3:ロールバック済み
                }
            }
            catch (SqlException sqlEx)
            {
                // Only SqlException is wrapped. Other exceptions from Commit, such as committing
                // twice, pass through unchanged.
                throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, sqlEx, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }

        }

        /// <summary>
        /// ロールバック
        /// </summary>
        public void Rollback()
        {
            try
            {
                if (tran != null)
                {
                    // After this the status is 3, so a later Dispose closes without a second
                    // rollback.
                    tran.Rollback();
                    transactionStatus = 3;    //0:DB未接続、1:トランザクション中、2:Commit済み、3:ロールバック済み
                }
            }
            catch (SqlException sqlEx)
            {
                throw new FuguaiException(FuguaiMessage.E_DB_SQL_ERROR, sqlEx, FuguaiException.FuguaiExceptionType.DB_ERROR);
            }

        }
        /// <summary>
        /// コネクション取得
        /// </summary>
        /// <returns>コネクション</returns>
        public SqlConnection getConnection()
        {
            // Returns null after Dispose, because CloseDB clears con.
            return con;
        }
        /// <summary>
        /// トランザクション取得
        /// </summary>
        /// <returns>トランザクション</returns>
        public SqlTransaction getTransaction()
        {
            // Null when the instance was created with bTransaction false. Callers check this
            // before attaching the transaction to a command.
            return tran;
        }
    }


}
