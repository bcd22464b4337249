/*
 * Feeds server error bodies to InterpretaInternalServerError, which throws ExceptionSofiApi every
 * time, and checks the code and message it derives.
 */
using DrateLin.SofiCOnecta.Rest;
using Xunit;

namespace Enterprise.Tests.Rest
{
    public class ExceptionSofiApiTests
    {
        /// <summary>
        /// A number before = becomes the code, whether the body is plain text or a JSON error
        /// field; text with no number gives -1 and keeps the whole body; an empty body gives -5,
        /// with its message unchecked.
        /// </summary>
        [Theory]
        [InlineData("{\"error\":\"301=RFC invalido\"}", 301, "RFC invalido")]
        [InlineData("305=Certificado revocado", 305, "Certificado revocado")]
        [InlineData("ERR=sin codigo", -1, "ERR=sin codigo")]
        [InlineData("", -5, null)]
        public void InterpretaInternalServerErrorMapsTheServerTextToACode(string body, int codigo, string mensaje)
        {
            var ex = Assert.Throws<ExceptionSofiApi>(() => ExceptionSofiApi.InterpretaInternalServerError(body));
            Assert.Equal(codigo, ex.Codigo);
            if (mensaje != null)
                Assert.Equal(mensaje, ex.Message);
        }
    }
}
