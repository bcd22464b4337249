/*
 * Registers a device with the provider by POSTing a ControlEquipoRequest as JSON to
 * api/ControlEquipos/GuardarEquipoCodeId. The three constructors only forward credentials or a
 * token to ControlEquipoRestService. RegistrarEquipoCodeId calls PrepareRequest before reading
 * Token for the Bearer header, then returns what GetResponse deserializes.
 */
using DrateLin.SofiCOnecta.Rest;
using RestSharp;
using System;
using pymeClient.Brokers.Rest;

namespace pymeClient.Brokers.Rest.ControlEquipo
{
	class ControlEquipoCodeEmpresarial : Brokers.Rest.Devices.ControlEquipoRestService
	{
		public ControlEquipoCodeEmpresarial(string url, string codeId, string passwordCode)
			: base(url, codeId, passwordCode)
		{

		}

		public ControlEquipoCodeEmpresarial(string url, string token, DateTime dateExpires, Guid clienteGuid)
			: base(url, token, dateExpires, clienteGuid)
		{

		}

		public ControlEquipoCodeEmpresarial(string url, string codeId, string passwordCode, Guid clienteGuid)
			: base(url, codeId, passwordCode, clienteGuid)
		{

		}

		public override Devices.ControlEquipoResponse RegistrarEquipoCodeId(Devices.ControlEquipoRequest request)
		{
			PrepareRequest();
			var r = new RestRequest("api/ControlEquipos/GuardarEquipoCodeId", Method.POST);
			r.AddHeader("Authorization", string.Format("Bearer {0}", this.Token));
			// The caller's request object is serialized as it is, with no checks here.
			r.AddParameter("application/json; charset=utf-8", Newtonsoft.Json.JsonConvert.SerializeObject(request), ParameterType.RequestBody);
			return GetResponse<Devices.ControlEquipoResponse>(Client, r);
		}
	}
}
