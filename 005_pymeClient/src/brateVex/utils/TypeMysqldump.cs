/*
 * Three dump modes valued 0 to 2: schema, schema with data, data only.
 */
namespace brateVex.utils
{
    public enum TypeMysqldump
    {
        Schema,
        Schema_Data,
        Only_Data
    }
}
