/*
 * Shows an NF-e XML in four tabs: rendered in the browser control, as DataSet tables read through
 * a versioned XSD, as a log/error list, and as a numbered line listing. Carrega fills every tab
 * and stores the version, XML, protocol XML, key and protocol in fields that the form title and
 * the save button read later, so it has to run before the form is shown. Picking a log line copies
 * it into both error boxes; a double-click or the "Ver erro" button reads a "Linha:" or "line:"
 * number from that text and selects the matching line in the numbered listing. The save methods
 * wrap the XML in an nfeProc or procCancNFe root and write it as UTF-8 without a BOM.
 */
using System.Text;
using System.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Linq;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVisualizar : Form
    {
        /// <summary>
        /// Receives the schema and data in Carrega; List1 holds its table names, which index back
        /// into it.
        /// </summary>
        private DataSet DS = new DataSet();
        private string Versao;
        private string XML;
        private string XMLProt;
        private string Chave;
        /// <summary>
        /// Set only when Carrega finds an IDE row; otherwise it stays null and concatenates as
        /// empty text in the title and the file name.
        /// </summary>
        private string Nota;
        private string Protocolo;
        private XmlDocument docXML = new XmlDocument();

        public FrmVisualizar()
        {
            InitializeComponent();

            cmdFechar.Click += CmdFechar_Click;
            List1.SelectedIndexChanged += List1_SelectedIndexChanged;
            cmdSalvar.Click += CmdSalvar_Click;
            Load += FrmVisualizar_Load;
            List2.DoubleClick += List2_DoubleClick;
            List2.SelectedIndexChanged += List2_SelectedIndexChanged;
            cmdVerErro.Click += CmdVerErro_Click;
        }

        /// <summary>
        /// z + 1 turns the -1 returned by IndexOf into 0, so the z &gt; 0 test means a marker was
        /// found. "Linha:" is searched before "line:", both case-insensitively.
        /// </summary>
        private void CmdVerErro_Click(object sender, EventArgs e)
        {
            int z;
            string aLinha = "";
            z = txtErro1.Text.IndexOf("Linha:", StringComparison.OrdinalIgnoreCase);
            if (z == -1)
                z = txtErro1.Text.IndexOf("line:", StringComparison.OrdinalIgnoreCase);
            z = z + 1;
            if (z > 0)
            {
                string vNum = txtErro1.Text.Substring(z - 1);
                // Keeps only the digits right after the first colon. Example: "Erro Linha: 12
                // coluna 5" gives "12 coluna 5", then "12".
                vNum = new string(vNum.Substring(vNum.IndexOf(':') + 1).TrimStart().TakeWhile(char.IsDigit).ToArray());
                aLinha = Funcoes.SoNumeros(vNum, "", false);
                if (int.TryParse(aLinha, out int linhaIndex))
                {
                    linhaIndex = linhaIndex - 1;
                    List.SelectedIndex = linhaIndex;
                    // Index 3 is the "XML Numerado" tab.
                    TabControl1.SelectedIndex = 3;
                }
            }
        }

        private void List2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both error boxes get the same text, so the message is also visible on the numbered
            // tab.
            txtErro1.Text = List2.Items[List2.SelectedIndex].ToString();
            txtErro2.Text = List2.Items[List2.SelectedIndex].ToString();
        }

        /// <summary>
        /// Same parsing as CmdVerErro_Click. It reads txtErro1, which the selection handler has
        /// already filled with the clicked line.
        /// </summary>
        private void List2_DoubleClick(object sender, EventArgs e)
        {
            int z;
            string aLinha = "";
            z = txtErro1.Text.IndexOf("Linha:", StringComparison.OrdinalIgnoreCase);
            if (z == -1)
                z = txtErro1.Text.IndexOf("line:", StringComparison.OrdinalIgnoreCase);
            z = z + 1;
            if (z > 0)
            {
                string vNum = txtErro1.Text.Substring(z - 1);
                vNum = new string(vNum.Substring(vNum.IndexOf(':') + 1).TrimStart().TakeWhile(char.IsDigit).ToArray());
                aLinha = Funcoes.SoNumeros(vNum, "", false);
                if (int.TryParse(aLinha, out int linhaIndex))
                {
                    linhaIndex = linhaIndex - 1;
                    List.SelectedIndex = linhaIndex;
                    TabControl1.SelectedIndex = 3;
                }
            }
        }

        private void FrmVisualizar_Load(object sender, EventArgs e)
        {

            this.Text = "NF-e: " + Nota + " - Visualização XML";
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            // Example: Nota "123", Protocolo "999", Versao "4.00" gives
            // "NFe_123_999_v4.00-procNFe.xml".
            ofdSalvarXML.FileName = "NFe_" + Nota + "_" + Protocolo + "_v" + Versao + "-procNFe.xml";
            if (ofdSalvarXML.ShowDialog() == DialogResult.Cancel)
                return;

            SalvarXMLDistribuicao(XML, XMLProt, Chave, ofdSalvarXML.FileName, Versao);
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item text equals the TableName added by Carrega, so the lookup finds that table.
            DataGridView1.DataSource = DS.Tables[List1.SelectedItem.ToString()].DefaultView;
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds nfeProc (versao attribute) holding the NFe and, if one matches, the authorized
        /// protNFe, then writes it to byArquivo.
        /// </summary>
        public void SalvarXMLDistribuicao(string byXML, string byXMLProt, string byChave, string byArquivo, string byVersao)
        {
            XmlDocument xmlDoc = new XmlDocument();
            var endpoint = "http://www.portalfiscal.inf.br/nfe";
            XmlElement nfeProc = xmlDoc.CreateElement("nfeProc", endpoint);
            XmlDocumentFragment xfrag = xmlDoc.CreateDocumentFragment();
            XmlDocument xmlDocProt = new XmlDocument();
            XmlElement protNFe = null;

            // An existing file is left untouched and nothing is written.
            if (File.Exists(byArquivo))
                return;

            // Criar declaração de versão do XML
            XmlProcessingInstruction declaration = xmlDoc.CreateProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
            // A processing instruction named "xml" is written out as the XML declaration.
            xmlDoc.AppendChild(declaration);

            nfeProc.SetAttribute("versao", byVersao);
            xmlDoc.AppendChild(nfeProc);

            xfrag = xmlDoc.CreateDocumentFragment();
            // Parsing through a fragment creates the nodes in xmlDoc, so they can be appended to
            // nfeProc. byXML must be well-formed.
            xfrag.InnerXml = byXML;
            nfeProc.AppendChild(xfrag);

            if (!string.IsNullOrWhiteSpace(byXMLProt))
            {
                xmlDocProt.LoadXml(byXMLProt);

                // Only the first protNFe with cStat 100 and a chNFe equal to byChave is kept. Each
                // candidate is expected to contain both elements. If none matches, the output
                // holds just the NFe.
                if (xmlDocProt.GetElementsByTagName("protNFe").Count > 0)
                {
                    var count = xmlDocProt.GetElementsByTagName("protNFe").Count;
                    for (var w = 0; w < count; w++)
                    {
                        var candidato = (XmlElement)xmlDocProt.GetElementsByTagName("protNFe").Item(w);
                        if (candidato.GetElementsByTagName("cStat").Item(0).InnerText == "100" &&
                            candidato.GetElementsByTagName("chNFe").Item(0).InnerText == byChave)
                        {
                            protNFe = candidato;
                            break;
                        }
                    }

                    if (protNFe != null)
                    {
                        xfrag = xmlDoc.CreateDocumentFragment();
                        // Re-parsing OuterXml imports the element, because a node owned by
                        // xmlDocProt cannot be appended to xmlDoc directly.
                        xfrag.InnerXml = protNFe.OuterXml;
                        nfeProc.AppendChild(xfrag);
                    }
                }
            }

            // false overwrites the file, UTF8Encoding(false) omits the BOM, and 512 is the buffer
            // size.
            using (var f = new StreamWriter(
               byArquivo, false, 
               new UTF8Encoding(false),//podemos colocar utf8 assim o xml salva a acentuação e ç certo
               512))
            {
                f.Write(xmlDoc.OuterXml);
            }
        }

        /// <summary>
        /// Cancellation counterpart: procCancNFe holds the first cancNFe plus the retCancNFe whose
        /// cStat is 101 and whose chNFe equals byChave.
        /// </summary>
        public void SalvarXMLDistribuicaoCancelamento(string byXMLcancNFe, string byXMLretCancNFe, string byChave, string byArquivo, string byVersao)
        {
            XmlDocument xmlDoc = new XmlDocument();
            var endpoint = "http://www.portalfiscal.inf.br/nfe";
            XmlElement procCancNFe = xmlDoc.CreateElement("procCancNFe", endpoint);
            XmlDocumentFragment xfrag = xmlDoc.CreateDocumentFragment();
            XmlDocument xmlDocProt = new XmlDocument();
            XmlElement retCancNFe = null;

            if (File.Exists(byArquivo))
                return;

            // Criar declaração de versão do XML
            XmlProcessingInstruction declaration = xmlDoc.CreateProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
            xmlDoc.AppendChild(declaration);

            procCancNFe.SetAttribute("versao", byVersao);
            xmlDoc.AppendChild(procCancNFe);

            // With an empty cancNFe the method returns before writing, so no file is created.
            if (byXMLcancNFe == "")
                return;

            xmlDocProt.LoadXml(byXMLcancNFe);

            xfrag = xmlDoc.CreateDocumentFragment();
            // Only the first cancNFe element is copied.
            xfrag.InnerXml = xmlDocProt.GetElementsByTagName("cancNFe")[0].OuterXml;
            procCancNFe.AppendChild(xfrag);

            if (!string.IsNullOrWhiteSpace(byXMLretCancNFe))
            {
                // xmlDocProt is reused; LoadXml replaces the cancNFe content that was loaded
                // earlier.
                xmlDocProt.LoadXml(byXMLretCancNFe);

                var count = xmlDocProt.GetElementsByTagName("retCancNFe").Count;
                for (var w = 0; w < count; w++)
                {
                    var candidato = (XmlElement)xmlDocProt.GetElementsByTagName("retCancNFe").Item(w);
                    if (candidato.GetElementsByTagName("cStat").Item(0).InnerText == "101" &&
                        candidato.GetElementsByTagName("chNFe").Item(0).InnerText == byChave)
                    {
                        retCancNFe = candidato;
                        break;
                    }
                }

                if (retCancNFe != null)
                {
                    xfrag = xmlDoc.CreateDocumentFragment();
                    xfrag.InnerXml = retCancNFe.OuterXml;
                    procCancNFe.AppendChild(xfrag);
                }
            }

            using (var f = new StreamWriter(
               byArquivo, false, 
               new UTF8Encoding(false)//podemos colocar utf8 assim o xml salva a acentuação e ç certo
            ))
            {
                f.Write(xmlDoc.OuterXml);
            }
        }

        public void Carrega(string byXML, string byXMLProt, string byChave, string byProtocolo, string byVersao,string byErro)
        {
            // Clear removes rows only; tables and schema remain.
            DS.Clear();

            // Example: version "4.00" reads nfe\nfe_v4.00.xsd under the application base
            // directory.
            string aXSD = AppDomain.CurrentDomain.BaseDirectory + "\\nfe\\nfe_v" + byVersao + ".xsd";
            // The schema is read before the data so ReadXml fills the schema's tables.
            DS.ReadXmlSchema(aXSD);

            DS.ReadXml(XmlReader.Create(new StringReader(byXML)));
            for(var i = 0; i < DS.Tables.Count; i++)
            {
                List1.Items.Add(DS.Tables[i].TableName);
            }

            string arq = AppDomain.CurrentDomain.BaseDirectory + "\\nfe.xml";
            docXML.LoadXml(byXML);
            // The listing and the browser both read this saved copy, so the numbered lines match
            // the file on disk.
            docXML.Save(arq);
            var xLinha = 0;
            string linha;
            using (var f = new StreamReader(arq))
            {
                while ((linha = f.ReadLine()) != null)
                {
                    xLinha = xLinha + 1;
                    List.Items.Add((xLinha.ToString("000") + "   " + linha));
                }
            }

            Web.Navigate(new Uri(Path.GetFullPath(arq)));

            if (DS.Tables["IDE"] != null)
            {
                if (DS.Tables["IDE"].Rows.Count > 0)
                {
                    Nota = Convert.ToString(DS.Tables["IDE"].Rows[0]["nNF"]);
                }
            }
            // Splits on CRLF or LF and keeps empty entries, so a trailing newline adds a blank
            // last item.
            var arrLog = byErro.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            for(var w=0; w < arrLog.Length; w++)
            {
                List2.Items.Add(arrLog[w]);
            }

            // Stored for CmdSalvar_Click, which passes them to SalvarXMLDistribuicao.
            Versao = byVersao;
            XML = byXML;
            XMLProt = byXMLProt;
            Chave = byChave;
            Protocolo = byProtocolo;
        }

        /// <summary>
        /// Writes byXML unchanged; a null or empty path returns without writing.
        /// </summary>
        public void SalvarXML(string byXML, string byArquivo)
        {
            if (string.IsNullOrEmpty(byArquivo))
                return;

            using (var f = new StreamWriter(
               byArquivo, false, 
               new UTF8Encoding(false),//podemos colocar utf8 assim o xml salva a acentuação e ç certo
               512))
            {
                    f.Write(byXML);
            }
        }
    }
}
