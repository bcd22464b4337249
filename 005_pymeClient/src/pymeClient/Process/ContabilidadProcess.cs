/*
 * Loads one stored electronic-accounting XML stream and packages it as a zip. The constructor
 * parses the stream's numeric ContentType and deserialises the bytes into an account catalog, a
 * trial balance or a journal-entry set, copying that document's year and month. Periodo, TipoEnvio
 * and the instance zip method then branch on whichever of the three was loaded. The static zip
 * overload can first save a stream record to SQL. It writes the XML into an emptied folder under
 * the executable path, zips that folder, reads the archive back and deletes the folder.
 */
namespace pymeClient.Process {
    using System;
    using System.IO.Compression;
    using System.IO;


    using brateVex.utils;

    using global::entities.orm.empresarial;
    using entities.orm.essentials;

    using pymeClient.utils;
    using global::entities.dao.essentials;
    using Newtonsoft.Json;
    using RestSharp;
    using Microsoft.VisualBasic.FileIO;
    using pymeClient.Misc;

    using Sat.Schemas.Contabilidad;

    [System.Reflection.Obfuscation(Exclude = true)]
    public class ContabilidadProcess  {
        private global::entities.orm.essentials.Stream _stream;
        private Catalogo _catalogoCuentas;
        private Balanza _balanza;
		private Polizas _polizas;

		public global::entities.orm.essentials.Stream Stream {
            set { this._stream = value; }
            get { return this._stream; }
        }

		public Catalogo CatalogoCuentas {
			set { this._catalogoCuentas = value; }
			get { return this._catalogoCuentas; }
		}

		public Balanza Balanza {
			set { this._balanza = value; }
			get { return this._balanza; }
		}

		public Polizas Polizas {
			set { this._polizas = value; }
			get { return this._polizas; }
		}

		public int Anio { get; set; }

		public CatalogoMes PeriodoCatalogo { get; set; }

		public BalanzaMes PeriodoBalanza { get; set; }

		public PolizasMes PeriodoPolizas { get; set; }

		/// <summary>
		/// The checks run in the order catalog, balance, journal entries, so a later loaded
		/// document would override an earlier one. The constructor fills at most one of them, and
		/// the result is empty when none was loaded.
		/// </summary>
		public string Periodo {
			get {
				string returnValue = string.Empty;

				if (this._catalogoCuentas != null)
				    returnValue = this.PeriodoCatalogo.ToString();

			    if (this._balanza != null)
			        returnValue = this.PeriodoBalanza.ToString();

			    if (this._polizas != null)
			        returnValue = this.PeriodoPolizas.ToString();

				return returnValue;
			}
		}

		/// <summary>
		/// A catalog gives "CT". A balance prefixes "B" to its own send type, so "N" becomes "BN".
		/// Journal entries return their request type unchanged.
		/// </summary>
		public string TipoEnvio {
			get {
				string returnValue = string.Empty;

				if (this._catalogoCuentas != null)
					returnValue = "CT";
				if (this._balanza != null)
					returnValue = "B" + this._balanza.TipoEnvio;				
				if (this._polizas != null)
					returnValue = this._polizas.TipoSolicitud;

				return returnValue;
			}
		}

		public string NameFile {
			get { 
				// Replace changes every ".xml" in the name, not only the suffix. For example,
				// "cat.xml" becomes "cat.zip".
				return (this._stream != null && !string.IsNullOrEmpty(this._stream.Nombre)) ? this._stream.Nombre.Replace(".xml", ".zip") : string.Empty; 
			}
		}

        public ContabilidadProcess(global::entities.orm.essentials.Stream stream) {
            this._stream = stream;

            // If the stream, its bytes or its ContentType is missing, or ContentType is not an
            // integer matching one of the three cases, no document is loaded. Periodo and
            // TipoEnvio then return empty strings.
            if (stream != null && stream.ContentBytes != null && !string.IsNullOrEmpty(stream.ContentType)) {
				int tipoStream = 0;

				if(int.TryParse(stream.ContentType, out tipoStream)) {
					switch((TypeStream)tipoStream) {
						case TypeStream.CatalogoCuentasContabilidadElectronica:
							this._catalogoCuentas = ContabilidadElectronicaUtil.DeserialiceCatalogoSat(stream.ContentBytes);
							this.Anio = this._catalogoCuentas.Anio;
							this.PeriodoCatalogo = this._catalogoCuentas.Mes;								
							break;
					    case TypeStream.BalanzaComprobacionContabilidadElectronica:
					        this._balanza = ContabilidadElectronicaUtil.DeserialiceBalanzaSat(stream.ContentBytes);
					        this.Anio = this._balanza.Anio;
					        this.PeriodoBalanza = this._balanza.Mes;								
					        break;
					    case TypeStream.PolizasContabilidadElectronica:
					        this._polizas = ContabilidadElectronicaUtil.DeserialicePolizasSat(stream.ContentBytes);
					        this.Anio = this._polizas.Anio;
					        this.PeriodoPolizas = this._polizas.Mes;	
					        break;
					}
				}
            }
        }
    
        public byte[] ZipFileContabilidadElectronica() {
            byte[] returnValue = null;

            if (this._stream != null && !string.IsNullOrEmpty(this._stream.Nombre) && this._stream.ContentBytes != null) {
                    // The catalog type is the fallback when nothing was deserialised, so such a
                    // stream is still zipped and tagged as a catalog.
                    TypeStream tipo = TypeStream.CatalogoCuentasContabilidadElectronica;

                    if (this._catalogoCuentas != null)
                        tipo = TypeStream.CatalogoCuentasContabilidadElectronica;
                    else {
                        if (this._balanza != null)
                            tipo = TypeStream.BalanzaComprobacionContabilidadElectronica;
                        else if (this._polizas != null)
                            tipo = TypeStream.PolizasContabilidadElectronica;
                    }

                    // Stripping ".xml" lets the static overload add ".xml" and ".zip" itself. The
                    // empty connection string works here because toSave stays false and nothing is
                    // stored.
                    returnValue = ZipFileContabilidadElectronica(this._stream.Nombre.Replace(".xml", ""), string.Empty, string.Empty, this._stream.ContentBytes, tipo);
            }

            return returnValue;
        }

        /// <summary>
        /// centinela is both the XML input and the result. The original bytes come back unchanged
        /// if the save returns an id of zero or less, or if no archive appears at path + archZip.
        /// When toSave is false, the id is fixed at 1, so zipping is always attempted.
        /// </summary>
        internal static byte[] ZipFileContabilidadElectronica(string nombreArchivoSinExtencion, string connectionString, string descripcionFile, byte[] centinela, TypeStream tipoStream, bool toSave = false) {
            var streamManagement = new StreamManagement();
            var stream = new global::entities.orm.essentials.Stream();

            stream.IsEliminado = false;
            stream.Length = centinela.Length;
            stream.LocateFileSystem = false;
            stream.ContentBytes = centinela;
            stream.Nombre = nombreArchivoSinExtencion + ".xml";
            stream.Path = descripcionFile;
            stream.ContentType = ((int)tipoStream).ToString();
            stream.IdStream = (toSave) ? streamManagement.ToSaveSQL(connectionString, stream, null, null) : 1;

            if (stream.IdStream > 0) {
                // The path ends in a backslash and is joined directly to file names. For example,
                // "cat" yields the executable path + "cat\cat.xml".
                string path = EmpresaSingleton.GetAbsoluteExecutablePath() + nombreArchivoSinExtencion + "\\";

                // An existing folder is deleted and the next pass creates it fresh. The folder is
                // therefore empty, so the archive holds only this XML.
                while (true) {
                    if (!System.IO.Directory.Exists(path)) {
                        System.IO.Directory.CreateDirectory(path);
                        break;
                    } else
                        System.IO.Directory.Delete(path, true);
                }

                System.IO.File.WriteAllBytes(path + nombreArchivoSinExtencion + ".xml", centinela);
                string archZip = nombreArchivoSinExtencion + ".zip";
                FileUtil.ZipFiles(path, archZip, string.Empty);

                // The archive is looked for inside the working folder, the same place the XML was
                // written.
                if (System.IO.File.Exists(path + archZip)) {
                    centinela = System.IO.File.ReadAllBytes(path + archZip);
                    System.IO.File.Delete(archZip);
                }

                // Removing the folder also removes the XML copy and the archive inside it, so only
                // the returned bytes remain.
                if (System.IO.Directory.Exists(path)){
                    System.IO.Directory.Delete(path, true);    
                }
            }

            return centinela;
        }
    }
}
