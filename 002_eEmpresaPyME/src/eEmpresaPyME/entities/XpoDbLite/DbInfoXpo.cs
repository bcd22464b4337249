/*
 * Describes the offline store itself: the company name and logo bytes, when the store was created
 * and which user created it, with that user's id and name copied as plain values. The key is
 * generated on save, and nothing here limits the table to a single row.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Datos de la copia fuera de línea: la empresa, su logotipo, cuándo y quién la creó.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class DbInfoXpo : XPBaseObject
    {
        /// <summary>
        /// Generated by XPO on save, so it is zero on a new object until the first commit.
        /// </summary>
        private long _idRegInfo;
        private string _nombreEmpresa;
        /// <summary>
        /// Size(2147483647) asks XPO for an unlimited-size binary column, so the whole image fits;
        /// the bytes are kept exactly as written, in whatever image format the writer used.
        /// </summary>
        private byte[] _imagen;
        /// <summary>
        /// The creator is kept as an id plus a copied name, so both can be read without looking up
        /// any user.
        /// </summary>
        private DateTime _fechaCreacion;
        private long _idUsuarioCreo;
        private string _nombreUsuarioCreo;

        [Key(true)]
        public long IdRegInfo
        {
            get
            {
                return _idRegInfo;
            }
            set
            {
                SetPropertyValue("IdRegInfo", ref _idRegInfo, value);
            }
        }

        public string NombreEmpresa
        {
            get
            {
                return _nombreEmpresa;
            }
            set
            {
                SetPropertyValue("NombreEmpresa", ref _nombreEmpresa, value);
            }
        }

        [Size(2147483647)]
        public byte[] Imagen
        {
            get
            {
                return _imagen;
            }
            set
            {
                SetPropertyValue("Imagen", ref _imagen, value);
            }
        }

        public DateTime FechaCreacion
        {
            get
            {
                return _fechaCreacion;
            }
            set
            {
                SetPropertyValue("FechaCreacion", ref _fechaCreacion, value);
            }
        }

        public long IdUsuarioCreo
        {
            get
            {
                return _idUsuarioCreo;
            }
            set
            {
                SetPropertyValue("IdUsuarioCreo", ref _idUsuarioCreo, value);
            }
        }

        public string NombreUsuarioCreo
        {
            get
            {
                return _nombreUsuarioCreo;
            }
            set
            {
                SetPropertyValue("NombreUsuarioCreo", ref _nombreUsuarioCreo, value);
            }
        }

        public DbInfoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
