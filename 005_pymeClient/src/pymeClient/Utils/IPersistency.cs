using System.Collections.Generic;

namespace pymeClient.Utils
{
    /// <summary>
    /// The new() constraint lets implementations create an Entity with no arguments; keys are
    /// always long.
    /// </summary>
    internal interface IPersistency<Entity> where Entity : new()
    {
        /// <summary>
        /// Método genérico para guardar información por ORM.
        /// </summary>
        /// <param name="element"></param>
        bool ToSave(Entity element);

        /// <summary>
        /// Método genérico para actualizar información por ORM.
        /// </summary>
        /// <param name="element"></param>
        bool ToUpdate(Entity element);

        /// <summary>
        /// Método genérico para eliminar información por ORM.
        /// </summary>
        /// <param name="key"></param>
        bool ToDelete(long key);

        /// <summary>
        /// Método genérico para seleccionar un registro información por ORM.
        /// </summary>
        /// <param name="key"></param>
        Entity ToSelect(long key);

        /// <summary>
        /// Método genérico para seleccionar todos los registros información por ORM.
        /// </summary>
        IEnumerable<Entity> ToSelectAll();
    }
}
