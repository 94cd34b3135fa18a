/*
 * Holds a code number and display name that only BaseCode's own constructor can set.
 */
namespace Kyoutsuu.Code
{
    public class BaseCode 
    {
        public int Code { get; private set; }
        public string Name { get; private set; }

        protected BaseCode(int code,string value)
        {
            this.Code = code;
            this.Name = value;
        }
    }
}
