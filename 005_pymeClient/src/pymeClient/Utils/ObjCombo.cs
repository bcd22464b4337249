/*
 * Serializable holder that pairs a numeric Id with the display text Nombre, plus an optional text
 * IdString and a selection flag; ToString returns Nombre, so any text rendering of the object
 * shows only the name.
 */
using System;
namespace pymeClient.utils
{
    [Serializable]
    public class ObjCombo {
        private long id;
        private String nombre;
        private String idString;
        private bool isSeleccionado;

        /// <summary>
        /// The int id widens to the long Id; IdString stays null and IsSeleccionado stays false.
        /// </summary>
        public ObjCombo(int id, string nombre) {
            this.Id = id;
            this.Nombre = nombre;
        }

        /// <summary>
        /// Sets Nombre to empty rather than leaving it null, so ToString returns "" here.
        /// </summary>
        public ObjCombo() {
            this.Id = 0;
            this.Nombre = "";
        }

        public long Id {
            get { return id; }
            set { id = value; }
        }

        public string Nombre {
            get { return nombre; }
            set { nombre = value; }
        }

        public string IdString {
            get { return idString; }
            set { idString = value; }
        }

        public bool IsSeleccionado {
            get { return isSeleccionado; }
            set { isSeleccionado = value; }
        }

        public override string ToString() {
            return this.Nombre;
        }

    }
}
