/*
 * Serializable record linking a company id to a fiscal regime id. It also keeps the regime's name
 * beside that id, plus an IsEliminado flag. It holds plain ids rather than object references, so
 * fetching the related company or regime is left to the caller. Every property is a virtual
 * pass-through to its private field, with no checks.
 */
using System;

namespace entities.orm.empresarial {
    [Serializable, System.Reflection.Obfuscation(Exclude = true)]
    public class EmpresaTieneRegimenesFiscales {

        private long idEmpresaTieneRegimenesFiscales;
        private long idEmpresa;
        private long idRegimenFiscal;
        private string nombreRegimenFiscal;
        private bool isEliminado;

        public virtual long IdEmpresaTieneRegimenesFiscales {
            get { return idEmpresaTieneRegimenesFiscales; }
            set { idEmpresaTieneRegimenesFiscales = value; }
        }

        public virtual long IdEmpresa {
            get { return idEmpresa; }
            set { idEmpresa = value; }
        }
         public virtual long IdRegimenFiscal {
            get { return idRegimenFiscal; }
            set { idRegimenFiscal = value; }
        }

        public virtual string NombreRegimenFiscal {
            get { return nombreRegimenFiscal; }
            set { nombreRegimenFiscal = value; }
        }

        public virtual bool IsEliminado {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

    }
}
