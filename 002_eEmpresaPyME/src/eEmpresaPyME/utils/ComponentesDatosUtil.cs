/*
 * Builds DevExpress print links for a TreeList or a GridControl, with company colours, a logo, a
 * header and a page footer. Both methods follow the same steps: style the control's print
 * appearance, attach it to a new PrintableComponentLink, and set the paper and margins. They then
 * fill the header and footer and call CreateDocument last, so pages are built from the finished
 * settings. Colours come from EmpresaSingleton and are applied only when exactly four are
 * returned. Any exception makes the method return null, so callers must check the result before
 * previewing or printing.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTreeList;
using entities.orm.empresarial;
using UtilCODE;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;

namespace eEmpresaPyME.utils
{
    public class ComponentesDatosUtil
    {
        /// <summary>
        /// The header shows the company name, RFC and title on separate lines, with a blank line
        /// between each. footerMiddle replaces the default user text in the footer.
        /// </summary>
        public static PrintableComponentLink CreaLinkImpresionTree(TreeList arbol, String nombreEmpresa,
            String rfcEmpresa, String tituloReporte, Byte[] logoEmpresa, System.Drawing.Printing.PaperKind tipoPapel, bool isLandscape,
            string footerMiddle = "Usuario: [User Name]", bool includeHeaderFooter = true, string leyendaPie = null)
        {
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);

            try
            {
                arbol.OptionsPrint.UsePrintStyles = true;
                var colores = EmpresaSingleton.ObtenerColoresParaTitulos();
                arbol.OptionsPrint.AutoRowHeight = true;
                arbol.OptionsPrint.AutoWidth = true;
                // Index 0 is the header background and 1 is its text. Indexes 2 and 3 go to even
                // and odd rows here, the reverse of the grid method.
                if (colores != null && colores.Count == 4)
                {
                    arbol.AppearancePrint.EvenRow.BackColor = colores[2];
                    arbol.AppearancePrint.OddRow.BackColor = colores[3];
                    arbol.AppearancePrint.HeaderPanel.BackColor = colores[0];
                    arbol.AppearancePrint.HeaderPanel.ForeColor = colores[1];
                    arbol.AppearancePrint.HeaderPanel.Font = new Font("Arial", 7, FontStyle.Bold);
                }

                link.Component = arbol;

                link.PaperKind = tipoPapel;
                link.Landscape = isLandscape; 
                // The top margin of 120 is three times the others, which leaves room for the
                // header with the logo and several lines of text.
                link.Margins.Top = 120;
                link.Margins.Bottom = 40;
                link.Margins.Left =40;
                link.Margins.Right = 40;

                String logo = "";
                // The logo is resized to fit within 130 by 100 before being added. The placeholder
                // [Image 0] then refers to that first image in link.Images.
                if (logoEmpresa != null)
                {
                    var im = ImageUtil.ByteArrayToImage(logoEmpresa);
                    im = ImageUtil.RedimensionaProporcionalAll(im, 130, 100);
                    link.Images.Add(im);
                    // When there is no logo, logo stays an empty string that still fills the
                    // header's first slot, so the text keeps its position.
                    logo = "[Image 0]";
                }
                
                // Bracketed tokens are DevExpress placeholders that are filled in when printed,
                // for example page number and total, user name and print date.
                var paginas = "Pagina: [Page # of Pages #]";
                var user = footerMiddle;
                var fecha = "Fecha: [Date Printed]";

                var head = (link.PageHeaderFooter as PageHeaderFooter);

                head.Header.Font = new Font("Arial", 9, FontStyle.Bold);
                head.Footer.Font = new Font("Arial", 7, FontStyle.Bold);

                // Both areas are cleared first, so when includeHeaderFooter is false the pages
                // print with no header or footer at all.
                head.Header.Content.Clear();
                head.Footer.Content.Clear();


                if (includeHeaderFooter)
                {
                    if (!String.IsNullOrEmpty(leyendaPie))
                    {
                        // The legend is added before the page, user and date entries, so it takes
                        // the footer's first slot.
                        head.Footer.Content.AddRange(new[] { leyendaPie });
                    }
                    head.Footer.Content.AddRange(new[] { paginas, user, fecha });
                    head.Footer.LineAlignment = BrickAlignment.Far;
                    head.Header.Content.AddRange(new[] { logo,nombreEmpresa + Environment.NewLine + " " + Environment.NewLine + rfcEmpresa + Environment.NewLine + " " + Environment.NewLine + tituloReporte   });
                }

                link.CreateDocument();
            }
            catch (Exception es)
            {
                // A failure anywhere, even after CreateDocument has started, discards the link.
                link = null;
            }
           
            return link;
        }

        /// <summary>
        /// This works like the tree method, but the header joins the name and RFC as "name (rfc)"
        /// on one line above the title. The footer always uses the fixed user text.
        /// </summary>
        public static PrintableComponentLink CreaLinkImpresionGrid(GridControl grid, String nombreEmpresa, 
            String rfcEmpresa, String tituloReporte, Byte[] logoEmpresa, System.Drawing.Printing.PaperKind tipoPapel, bool isLandscape,
            bool includeHeaderFooter = true, string leyendaPie = null)
        {
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);
            
            try
            {
                // When the main view isn't a GridView, main is null and the next line throws, so
                // the method returns null.
                var main = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                main.OptionsPrint.UsePrintStyles = true;
                
                // Odd-row appearance is switched on here so that the alternating OddRow colour set
                // below takes effect in print.
                main.OptionsPrint.EnableAppearanceOddRow = true;
               
                var colores = EmpresaSingleton.ObtenerColoresParaTitulos();
                if (colores != null && colores.Count == 4)
                {
                    // The row colours are swapped compared with the tree method: index 3 goes to
                    // even rows and index 2 to odd rows.
                    main.AppearancePrint.EvenRow.BackColor = colores[3];
                    main.AppearancePrint.OddRow.BackColor = colores[2];
                    main.AppearancePrint.HeaderPanel.BackColor = colores[0];
                    main.AppearancePrint.HeaderPanel.ForeColor = colores[1];
                    main.AppearancePrint.HeaderPanel.Font = new Font("Arial", 7, FontStyle.Bold);
                }

                link.Component = grid;
                
                link.PaperKind = tipoPapel;
                link.Landscape = isLandscape; 
                link.Margins.Top = 120;
                link.Margins.Bottom = 40;
                link.Margins.Left =40;
                link.Margins.Right = 40;

                String logo = "";
                if (logoEmpresa != null)
                {
                    var im = ImageUtil.ByteArrayToImage(logoEmpresa);
                    im = ImageUtil.RedimensionaProporcionalAll(im, 130, 100);
                    link.Images.Add(im);
                    logo = "[Image 0]";
                }
                
                var paginas = "Pagina: [Page # of Pages #]";
                var user = "Usuario: [User Name]";
                var fecha = "Fecha: [Date Printed]";

                var head = (link.PageHeaderFooter as PageHeaderFooter);

                head.Header.Font = new Font("Arial", 9, FontStyle.Bold);
                head.Footer.Font = new Font("Arial", 7, FontStyle.Bold);

                head.Header.Content.Clear();
                head.Footer.Content.Clear();


                if (includeHeaderFooter)
                {
                    head.Footer.Content.AddRange(new[] { paginas, user, fecha });
                    head.Footer.LineAlignment = BrickAlignment.Far;
                    // The empty logo string keeps the title in the header's second slot when there
                    // is no image.
                    head.Header.Content.AddRange(new[] { logo, nombreEmpresa + " (" + rfcEmpresa +")" + Environment.NewLine + " " + Environment.NewLine + tituloReporte  });
                }


                link.CreateDocument();
            }
            catch (Exception es)
            {
                // Callers get null instead of a partially configured link.
                link = null;
            }
           
            return link;
        }


    }
}
