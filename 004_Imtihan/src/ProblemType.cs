/*
 * Holds a problem type as two plain string properties, a code and its type text, with no
 * validation or behavior of its own.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Imtihan.Web;

namespace Imtihan
{
    public class ProblemType
    {
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }


        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
