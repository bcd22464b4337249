/*
 * Holds the data of one stored stream as a plain serializable object: an id, a content type, a
 * name, a path, the raw bytes, a file-system flag, a length and a deleted flag. Each property only
 * reads or writes its own field, so nothing keeps Length in step with ContentBytes and callers
 * must set them consistently.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    /// <summary>
    /// Marks the type for runtime serialization, so every field below, including the byte array, is
    /// serialized with it.
    /// </summary>
    [Serializable()]
    [Obfuscation(Exclude = true)]
    public class Stream
    {

        private long idStream;
        private string contentType;
        private string nombre;
        private string path;
        private byte[] contentBytes;
        private bool locateFileSystem;
        private long length;
        private bool isEliminado;
        #region Constructors

        /// <summary>
        /// Leaves every field at its default: zero for numbers, false for flags, and null for
        /// strings and bytes.
        /// </summary>
        public Stream(){}
        #endregion


        #region getters and Setters

        /// <summary>
        /// Every property is virtual, so a subclass can override any getter or setter.
        /// </summary>
        public virtual bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public virtual long Length
        {
            get { return length; }
            set { length = value; }
        }

        public virtual bool LocateFileSystem
        {
            get { return locateFileSystem; }
            set { locateFileSystem = value; }
        }

        public virtual byte[] ContentBytes
        {
            get { return contentBytes; }
            set { contentBytes = value; }
        }

        public virtual string Path
        {
            get { return path; }
            set { path = value; }
        }

        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual string ContentType
        {
            get { return contentType; }
            set { contentType = value; }
        }

        public virtual long IdStream
        {
            get { return idStream; }
            set { idStream = value; }
        }
        #endregion



    }
}
