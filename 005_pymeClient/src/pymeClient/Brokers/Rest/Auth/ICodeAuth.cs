/*
 * Credential pair of a code id and its password, both read-write strings.
 */
namespace pymeClient.Brokers.Rest.Auth
{
    public interface ICodeAuth
    {
        string CodeId { get; set; }
        string PasswordCodeId { get; set; }
    }
}
