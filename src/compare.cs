/*
 * Compares outline numbers such as "3.1.2", taken from the first whitespace-separated token of a
 * heading, with a list of reference headings to find where a new heading fits. F_Numcompare and
 * ST_Numcompare scan the references in order. Each returns a two-element array holding a status
 * code and the index where the scan stopped. Chi_Num, Par_Num and Chi_text pull out a token or its
 * dot-separated parts, and Par_Numcompare and Chang_cli are built on them. No state is shared:
 * every call builds its own Regex objects.
 */
using System;
using System.Text.RegularExpressions;

namespace BLL
{
   public class compare
    {
        public bool empty(string a)
        {
            // Null is tested before Trim, so a null string returns true instead of throwing, and a
            // whitespace-only string also counts as empty.
            if (a == "" || a == null || a.Trim().Length == 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Status codes in answer[0]: 7 for the character check, 0 for a zero or equal number, 2
        /// for an unparsable number, a number below entry i or no numbered entries, and 1 for above
        /// entry i and below the next (or above the last). Example: roots "1 a" and "3 b" with c "2
        /// x" gives {1,0}.
        /// </summary>
        public int [] F_Numcompare(int m,string[] b,string c)//失败的根节点序号与层数返回，
        //分别为2相差，1乱序，7不为数字，8多个数字
        {
            // The pattern matches one whitespace character, so element 0 of a split is the text
            // before the first space.
            Regex rx = new Regex(@"\s");
            int [] answer = new int[2];
            string[] cli_num = rx.Split(c.Trim());//当前系节点编号
            int error_num = 0;//当前节点与根节点编号不为数字个数
            int i = 0;
            string[] roots = new string[m];//编号为数字的根节点
            // Counts reference entries whose first token is not an integer and keeps the others in
            // order in roots; b needs at least m entries.
            while (i <m)
            {
                string[] root_num = rx.Split(b[i].Trim());//根节点编号
                try
                {
                    // int.Parse rejects dotted numbers such as "3.1", so those entries are counted
                    // as non-numeric.
                    int compare_num = int.Parse(root_num[0].Trim());
                    roots[i - error_num] = b[i];
                }
                catch (Exception)
                {
                    error_num++;
                }
                i++;
            }
            try
            {
                char[] a = cli_num[0].ToCharArray();
                i = 0;
                while (i < a.Length)
                {
                    // Any character with a code from 65296 to 65305 in the number ends the call
                    // with {7,8}.
                    if (a[i] > 65295 && a[i] < 65306)
                    {
                        answer[0] = 7;
                        answer[1] = 8;
                        return answer;
                    }
                    i++;
                }
                // A non-integer token, including "3.1", throws here and falls through to the
                // catch.
                int num = int.Parse(cli_num[0]);
                if (num == 0)
                {
                    answer[0] = 0;
                    answer[1] = 8;
                    return answer;
                }
            }
            catch (Exception)
            {
                answer[0] = 2;
                // The index equals the count of numbered entries, one past the last of them.
                answer[1] = m - error_num ;
                return answer;
            }
           
            if (m-error_num == 0)
            {
                i = 0;
                answer[0] = 2;
                answer[1] = i;
                return answer;
            }

            string[] temp_third=null;
            i = 0;
            // Only the m - error_num numbered entries are scanned.
            while (i < m-error_num)
            {
                string[] root_num = rx.Split(roots[i].Trim());//根节点编号
                try
                {
                    // On the last entry roots[i + 1] is empty or out of range; the exception is
                    // swallowed and temp_third keeps its previous value.
                    temp_third = rx.Split(roots[i + 1].Trim());//根节点+2编号
                }
                catch (Exception)
                {

                }
                if (int.Parse(cli_num[0]) < int.Parse(root_num[0]))//相差
                {
                    answer[0] = 2;
                    answer[1] = i;
                    return answer;
                }
                if (int.Parse(cli_num[0]) == int.Parse(root_num[0]))  // 层数相差大于等于2，排除
                {
                    answer[0] = 0;
                    answer[1] = i;
                    return answer;
                }
                // Because && binds tighter than ||, this means c is above entry i and either i is
                // the last entry or c is below entry i+1.
                if (int.Parse(cli_num[0]) > int.Parse(root_num[0]) && i==m-error_num-1
                    || int.Parse(cli_num[0]) > int.Parse(root_num[0]) && int.Parse(cli_num[0]) <int.Parse(temp_third[0]))
                {
                    answer[0] = 1;
                    answer[1] = i;
                    return answer;
                }

                i++;
            }
            return answer;
        }
        public string Par_Num(string a)//将段落编号转换为字符串数组
        {
            Regex rx = new Regex(@"\s");
            string[] cli_num = rx.Split(a.Trim());
            // Example: "3.1 Intro" gives "3.1".
            string answer = cli_num[0];
            return answer;
        }
        public string Chi_Num(string a, int i)//如果字符是x.x.x节点，返回相应的答案，如果是x.x.x.x节点则返回给定节点
        {
            Regex rx = new Regex(@"\s");
            string[] cli_num = rx.Split(a.Trim());
            string answer = cli_num[0];
            Regex rx1 = new Regex(@"\.");
            string answer1;
            // With "3.1.2 x": i=2 gives "1.2", i=3 gives "2" and i=1 gives "3.1". With "3.1", i=2
            // gives "1". An i past the last part throws.
            if (rx1.Split(answer).Length == 2 || i == 3)
            {
                answer1 = rx1.Split(answer)[i - 1];
                return answer1;
            }
            else
            {
                answer1 = rx1.Split(answer)[i - 1] + "." + rx1.Split(answer)[i];
                return answer1;
            }
        }
        public int[] Chi_Num(string[] a, int m, int n)//根节点返回n节点的数值
        {
            string[] answer = new string[m];
            string[] temp = new string[m];
            int[] answer1 = new int[m];
            Regex rx = new Regex(@"\s");
            Regex rx1 = new Regex(@"\.");
            for (int i = 0; i < m; i++)
            {
                answer[i] = rx.Split(a[i].Trim())[0];
                // Example: "3.1.2 x" with n=2 gives 1. Only the first m entries of a are read.
                temp[i] = rx1.Split(answer[i])[n - 1];
                answer1[i] = int.Parse(temp[i]);
            }
            return answer1;
        }
        public bool Par_Numcompare(string a, string b, int i)//跟节点编号与系部段落编号比较
        {
            if (Par_Num(a) == Chi_Num(b, i))
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// The codes differ from F_Numcompare: 1 means below or no entries and 2 means between or
        /// after. Example: part values [1,3] with part value 2 gives {2,0}.
        /// </summary>
        public int[] ST_Numcompare(int m, int n, string[] a, string b)
        // 实验系/主任
        //返回值为0-编号与该节点重复，1-编号比该节点小或无节点，2-编号位于该节点与下一节点之间
        {

            int[] answer = new int[2];
            if (m == 0)
            {
                answer[0] = 1;
                answer[1] = 0;
                return answer;
            }
            int[] root_num = Chi_Num(a, m, n);
            // int.Parse accepts this only when Chi_Num returns one part, that is when b's number
            // has two parts or n is 3.
            int cli_num = int.Parse(Chi_Num(b, n));

            int i = 0;
            while (i < m)
            {
                if (cli_num < root_num[i])
                {
                    answer[0] = 1;
                    answer[1] = i;
                    return answer;
                }
                if (cli_num == root_num[i])
                {
                    answer[0] = 0;
                    answer[1] = i;
                    return answer;
                }

                if (cli_num > root_num[i] && i == m - 1 || cli_num > root_num[i] && cli_num < root_num[i + 1])
                {
                    answer[0] = 2;
                    answer[1] = i;
                    return answer;
                }
                i++;
            }
            return answer;
        }
        public String  Chi_text(string a, int i)//专用，除去第一部分，3.1.1返回1.1，3.1的第一个.前面的数字，返回.后面的数
        {
            Regex rx2 = new Regex(@"\.");
            string answer1= null;
            if(i==2)
            {
                // Returns the third dot part: "3.1.1" gives "1".
                answer1 = rx2.Split(a.Trim())[i];
            }
            else
            {
            // The count of 2 keeps everything after the first dot together: "3.1.1" with i=1 gives
            // "1.1", and i=0 gives "3".
            answer1 = rx2.Split(a.Trim(), 2)[i];
            }
            return answer1;

        }
        public string Chang_cli(string fa, string cli, int i)//专用，主要用于节点编号转换
        {
            // Replaces the leading part of cli with fa's number: fa "5 X", cli "3.1.1", i=1 gives
            // "5.1.1".
            return Par_Num(fa) + "." + Chi_text(cli, i);
        }
    }

}
