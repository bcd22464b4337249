/*
 * Reads a comma-separated catalog held in a resource string and turns each data row into a
 * conversion entry that pairs an employer key and description with a SAT key and description,
 * marked as a perception or a deduction. It skips the first row, keeps only rows with exactly five
 * fields, and returns the entries in file order.
 */
namespace pymeClient.Misc {
	using System.Collections.Generic;
	using System.IO;
	using System.Xml.Serialization;

	using entities.orm.empresarial;
	using pymeClient.utils;
	using Newtonsoft.Json;

public enum TypeMatrizConversionNominaElectronica {
		Percepciones,
		Deducciones
	}

	public class MatrizConversionNominaElectronica {
        public TypeMatrizConversionNominaElectronica TypeMatrizConversionNominaElectronica { get; set; }

        public string ClavePatron { get; set; }

        public string DescripcionPatron { get; set; }

        public string ClaveSat { get; set; }

        public string DescripcionSat { get; set; }
    }

	public class NominaElectronicaUtils {
		public static List<MatrizConversionNominaElectronica> GetConversionNominaElectronicaCmas() {
			var matrizList = new List<MatrizConversionNominaElectronica>();
			var textoCvs = new Microsoft.VisualBasic.FileIO.TextFieldParser(new StringReader(Recursos.Catalogo_Cmas_Sat));
			// Quoted fields let a description contain commas without being split into extra
			// fields.
			textoCvs.HasFieldsEnclosedInQuotes = true;
			textoCvs.SetDelimiters(",");
			
			// Counts loop passes; the row read on the first pass is discarded.
			int i = 0;

			while (!textoCvs.EndOfData) {
				i ++;
				if (i == 1) {
					textoCvs.ReadFields();
					continue;
				}
				//Process row
				string[] fields = textoCvs.ReadFields();                
				
				// A row with any other field count is dropped without notice, so it never reaches
				// the list.
				if (fields != null && fields.Length == 5) {
					var matrix = new MatrizConversionNominaElectronica();
					// Only an exact "P" gives Percepciones; any other value, such as "D", "p" or
					// an empty field, becomes Deducciones.
					matrix.TypeMatrizConversionNominaElectronica = fields[0] == "P" ? TypeMatrizConversionNominaElectronica.Percepciones : TypeMatrizConversionNominaElectronica.Deducciones;
					matrix.ClavePatron = fields[1];
					matrix.DescripcionPatron = fields[2];
					matrix.ClaveSat = fields[3];
					matrix.DescripcionSat = fields[4];					
					matrizList.Add(matrix);
				}
			}
			textoCvs.Close();

			return matrizList;
		}
		public NominaElectronicaUtils() {
		}
	}	
}
