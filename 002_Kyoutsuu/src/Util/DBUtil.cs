/*
 * Converts values between ADO.NET data-row objects and plain .NET values, using ConstantManager
 * sentinels in place of database NULL. The Get-Sys methods map DBNull.Value to the sentinel, and
 * the Get-DB methods map the sentinel back to DBNull.Value. Because of this pairing, a genuine -1
 * or DateTime.MinValue stored in the database is written back as NULL after a round trip.
 */
using System;

namespace Kyoutsuu.Util
{
    /// <summary> DbUtilクラス </summary>
    public class DBUtil
    {
        // ************************************** DB⇒ｼｽﾃﾑ **************************************

        /// <summary> DBのString型からシステムのString型へ変換(Get) </summary>
        /// <param name="dbValue">DBのString型</param>
        /// <returns>システムのString型</returns>
        public static String GetSysString(Object dbValue)
        {
            // Only DBNull.Value is treated as empty. A C# null is not DBNull, so it reaches
            // dbValue.ToString() and throws NullReferenceException.
            if (dbValue ==DBNull.Value)
            {
                return null;
            }
            else return dbValue.ToString();
        }

        /// <summary> DBのint型からシステムのint型へ変換(Get) </summary>
        /// <param name="dbValue">DBのint型</param>
        /// <returns>システムのint型</returns>
        public static int GetSysInt(Object dbValue)
        {
            // The cast is an unboxing conversion, so the boxed value must be exactly an int. A
            // boxed long, short or decimal throws InvalidCastException instead of being converted.
            if (dbValue == DBNull.Value)
            {
                return ConstantManager.DBNULL_INT;
            }
            else return (int)dbValue;
        }

        /// <summary> DBのBigInt型からシステムのlong型へ変換(Get) </summary>
        /// <param name="dbValue">DBのbigint型</param>
        /// <returns>システムのlong型</returns>
        public static long GetSysInt64(Object dbValue)
        {
            // The int sentinel -1 is widened to long -1, which GetDBInt64 recognises again. A
            // bigint column value must be boxed as Int64 for the cast below.
            if (dbValue == DBNull.Value)
            {
                return ConstantManager.DBNULL_INT;
            }
            else return (Int64)dbValue;
        }


        /// <summary> DBのBit型からシステムのbool型へ変換(Get) </summary>
        /// <param name="dbValue">DBのBit型</param>
        /// <returns>システムのbool型</returns>
        public static bool GetSysBool(Object dbValue)
        {
            // Bit NULL maps to false, so it cannot be told apart from a stored 0. No Set
            // counterpart exists for bool, so false is never turned back into NULL here.
            if (dbValue == DBNull.Value)
            {
                return ConstantManager.DBNULL_BIT;
            }
            else return (bool)dbValue;
        }

        /// <summary> DBのDateTime型からシステムのDateTime型へ変換(Get) </summary>
        /// <param name="dbValue">DBのDateTime型</param>
        /// <returns>システムのDateTime型</returns>
        public static DateTime GetSysDateTime(Object dbValue)
        {
            if (dbValue == DBNull.Value)
            {
                return ConstantManager.DBNULL_DATETIME;
            }
            else return (DateTime)dbValue;
        }

        // ************************************** ｼｽﾃﾑ⇒DB **************************************

        /// <summary> システムのString型からDBのString型へ変換(Set) </summary>
        /// <param name="value">システムのString型</param>
        /// <returns>DBのString型</returns>
        public static Object GetDBString(String value)
        {
            // Empty and whitespace-only strings become NULL, so "   " is stored as NULL and later
            // read back as null rather than as spaces.
            if (string.IsNullOrWhiteSpace(value))
            {
                return DBNull.Value;
            }
            else return value;
        }

        /// <summary> システムのint型からDBのint型へ変換(Set) </summary>
        /// <param name="value">システムのint型</param>
        /// <returns>DBのint型</returns>
        public static Object GetDBInt(int value)
        {
            // Any int equal to -1 is written as NULL, even when -1 was meant as real data.
            if (value == ConstantManager.DBNULL_INT)
            {
                return DBNull.Value;
            }
            else return value;
        }

        /// <summary> システムのlong型からDBのBigInt型へ変換(Set) </summary>
        /// <param name="value">システムのBigInt型</param>
        /// <returns>DBのBigInt型</returns>
        public static Object GetDBInt64(long value)
        {
            // The int sentinel is promoted to long for the comparison, so only -1L maps to NULL.
            if (value == ConstantManager.DBNULL_INT)
            {
                return DBNull.Value;
            }
            else return value;
        }

        /// <summary> システムのDateTime型からDBのDateTime型へ変換(Set) </summary>
        /// <param name="value">システムのDateTime型</param>
        /// <returns>DBのDateTime型</returns>
        public static Object GetDBDateTime(DateTime value)
        {
            // Only the exact DateTime.MinValue is mapped to NULL. Other dates, including those
            // earlier than SQLDATE_MIN, are passed through as they are.
            if (value == ConstantManager.DBNULL_DATETIME)
            {
                return DBNull.Value;
            }
            else return value;
        }
    }
}
