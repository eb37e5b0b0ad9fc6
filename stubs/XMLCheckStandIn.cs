// Stand-in for the XMLCheck COM component: a plain XML data check that reads the file with
// XmlReader and tells its caller what it finds through the __XMLCheck source interface.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using CMXMLXC4;

namespace Stubs
{
    public class XMLCheckStandIn : ConnectionPoint<__XMLCheck>, _XMLCheck, _IExportOwner
    {
        private string fileName;
        private readonly List<string[]> errors = new List<string[]>();
        private bool cancel;

        public void Start(string FileName, string Palam1 = "", string Palam2 = "", int Flags1 = 0, int Flags2 = 0)
        {
            ResetDataCheck();
            fileName = FileName;
            cancel = false;
            Raise(sink => sink.StartDataCheck());
            int[] standard = new int[4];
            int[] design = new int[5];
            Raise(sink => sink.SelectStandard(ref standard[0], ref standard[1], ref standard[2], ref standard[3]));
            Raise(sink => sink.SelectStandardDesign(ref design[0], ref design[1], ref design[2], ref design[3], ref design[4]));
            int elements = 0;
            try
            {
                string text = File.ReadAllText(FileName);
                List<int> lineStarts = new List<int> { 0 };
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i] == '\n')
                    {
                        lineStarts.Add(i + 1);
                    }
                }
                using (XmlReader reader = XmlReader.Create(new StringReader(text)))
                {
                    IXmlLineInfo position = (IXmlLineInfo)reader;
                    while (!cancel && reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            elements++;
                            int read = lineStarts[position.LineNumber - 1] + position.LinePosition - 1;
                            UpdateProgress(100f * read / text.Length);
                        }
                    }
                }
            }
            catch (XmlException e)
            {
                errors.Add(new[] { e.LineNumber.ToString(), e.LinePosition.ToString(), e.Message });
            }
            catch (IOException e)
            {
                errors.Add(new[] { "0", "0", e.Message });
            }
            UpdateStatus(FileName, string.Format("{0} elements, {1} errors, standard {2}, design {3}",
                elements, errors.Count, string.Join(",", standard), string.Join(",", design)));
            Raise(sink => sink.Finish());
        }

        public int ShowCheckList(object ModelessOwner, string Palam1 = "", string Palam2 = "", int Flags1 = 0, int Flags2 = 0)
        {
            foreach (string[] error in errors)
            {
                Raise(sink => sink.Jump(fileName, error[0], error[1], error[2], Palam1));
            }
            return errors.Count;
        }

        public void HideCheckList()
        {
            Raise(sink => sink.ListHide());
        }

        public void ResetDataCheck()
        {
            fileName = null;
            errors.Clear();
        }

        /// <summary>Answers as a settings dialog closed with OK.</summary>
        public int ShowCheckSetting(object Owner)
        {
            return 1;
        }

        /// <summary>Raises UpdateProgress and keeps the cancel that the handlers hand back.</summary>
        public void UpdateProgress(float Percentage)
        {
            Raise(sink => sink.UpdateProgress(Percentage, ref cancel));
        }

        public void UpdateStatus(string Status1, string Status2)
        {
            Raise(sink => sink.UpdateStatus(Status1, Status2, ref cancel));
        }

        public bool QuestionCancel()
        {
            return cancel;
        }
    }
}
