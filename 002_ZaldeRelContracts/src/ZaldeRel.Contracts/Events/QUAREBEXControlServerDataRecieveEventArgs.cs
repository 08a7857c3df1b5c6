/*
 * Parses one received text line into a command and up to three parameters. Unquoted spaces
 * separate the fields, single quotes group text and are dropped, and CR/LF are dropped. IsValid is
 * set when a command word was found.
 */
using System.Windows.Forms;

using System;
using System.Text;
using ZaldeRel.Contracts;

namespace ZaldeRel.Contracts.Events
{
    public class QUAREBEXControlServerDataRecieveEventArgs : EventArgs
    {
        public string Comand;
        public bool IsProtError;
        public bool IsValid;
        public string Parameter1;
        public string Parameter2;
        public string Parameter3;
        public string RecieveString;

        public QUAREBEXControlServerDataRecieveEventArgs(string RecieveString)
        {
            // For null or empty input all text fields stay null and IsValid stays false.
            if ((RecieveString == null) || (RecieveString == string.Empty))
            {
                this.IsValid = false;
            }
            else
            {
                this.RecieveString = RecieveString;
                StringBuilder builder = new StringBuilder();
                StringBuilder builder2 = new StringBuilder();
                StringBuilder builder3 = new StringBuilder();
                StringBuilder builder4 = new StringBuilder();
                StringBuilder[] builderArray = new StringBuilder[] { builder, builder2, builder3, builder4 };
                // True while inside single quotes; each quote character toggles it and is not
                // kept.
                bool flag = false;
                int index = 0;
                StringBuilder stb = builder;
                foreach (char chr in this.RecieveString.ToCharArray())
                {
                    switch (chr)
                    {
                        case '\'':
                            flag = !flag;
                            break;

                        // An unquoted space moves to the next field, and after the fourth field
                        // the space is kept, so "SET A B C D" gives Comand "SET", Parameter1 "A",
                        // Parameter2 "B" and Parameter3 "C D". Two spaces in a row leave an empty
                        // field between them, while "SET 'a b' c" gives Parameter1 "a b".
                        case ' ':
                            if (!flag)
                            {
                                index++;
                                if (builderArray.Length > index)
                                {
                                    stb = builderArray[index];
                                    break;
                                }
                                this.AddCharToStringBuilder(stb, chr);
                                break;
                            }
                            this.AddCharToStringBuilder(stb, chr);
                            break;

                        // Line breaks are removed everywhere, even inside quotes.
                        case '\n':
                        case '\r':
                            break;

                        default:
                            this.AddCharToStringBuilder(stb, chr);
                            break;
                    }
                }
                this.Comand = builder.ToString();
                this.Parameter1 = builder2.ToString();
                this.Parameter2 = builder3.ToString();
                this.Parameter3 = builder4.ToString();
                // IsProtError still holds its default false at this point, so validity depends
                // only on a non-empty command.
                if ((this.Comand.Length > 0) && !this.IsProtError)
                {
                    this.IsValid = true;
                }
            }
        }

        private void AddCharToStringBuilder(StringBuilder CurStb, char chr)
        {
            CurStb.Append(chr);
        }

        public string GetParametersAsStringStartByParameter1()
        {
            // TrimEnd with an empty array removes trailing whitespace, so Parameter1 "A" with two
            // empty parameters gives "A", while empty leading parameters still leave leading
            // spaces.
            return string.Format("{0} {1} {2}", this.Parameter1, this.Parameter2, this.Parameter3).TrimEnd(new char[0]);
        }

        public string GetParametersAsStringStartByParameter2()
        {
            return string.Format("{0} {1}", this.Parameter2, this.Parameter3).TrimEnd(new char[0]);
        }
    } 
}
