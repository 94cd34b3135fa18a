/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
using Kyoutsuu.DAO;
using System.Windows.Forms;

namespace Kyoutsuu.Util
{
    public class KyoutsuuTeisuuKanri
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KyoutsuuTeisuuKanri()
        {
        }
    }
}
