/*
 * Returns a random number with an exact digit count, as a string.
 */
using System;
using System.Web;

namespace DallaTo
{
    public class FunctionLib
    {
        /// <summary>
        /// 生成指定位数的随机数
        /// </summary>
        /// <param name="digits">几位数的数字</param>
        public static string GetRandom(int digits)
        {
            Random random = new Random(Guid.NewGuid().GetHashCode());
            // The range is 10^(digits-1) inclusive to 10^digits exclusive, so 3 digits gives 100
            // to 999.
            int num = random.Next(int.Parse(Math.Pow(10, digits - 1).ToString()), int.Parse(Math.Pow(10, digits).ToString()));
            return num.ToString();
        }
    }




}
