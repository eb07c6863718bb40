using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using ServiciosObdarix_Pritalio;

[GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough]
public class ServiciosObdarixClient : ClientBase<IServiciosObdarix>, IServiciosObdarix
{
	public ServiciosObdarixClient ()
	{
	}

	public ServiciosObdarixClient (string endpointConfigurationName) : base (endpointConfigurationName)
	{
	}

	public ServiciosObdarixClient (string endpointConfigurationName, string remoteAddress) : base (endpointConfigurationName, remoteAddress)
	{
	}

	public ServiciosObdarixClient (string endpointConfigurationName, EndpointAddress remoteAddress) : base (endpointConfigurationName, remoteAddress)
	{
	}

	public ServiciosObdarixClient (System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base (binding, remoteAddress)
	{
	}

	public RespuestaConsultaOperadores ConsultarOperadoresDeRecarga ()
	{
		return base.Channel.ConsultarOperadoresDeRecarga ();
	}

	public Task<RespuestaConsultaOperadores> ConsultarOperadoresDeRecargaAsync ()
	{
		return base.Channel.ConsultarOperadoresDeRecargaAsync ();
	}

	public RespuestaRecarga RealizarRecarga (int pIdEstacion, DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pNumero, int pValor, string pCodigoProveedor, string pProveedor, DateTime pFechaRecarga, string username, string password)
	{
		return base.Channel.RealizarRecarga (pIdEstacion, pFechaInicioTurno, pIdIslero, pIdCorte, pNumero, pValor, pCodigoProveedor, pProveedor, pFechaRecarga, username, password);
	}

	public Task<RespuestaRecarga> RealizarRecargaAsync (int pIdEstacion, DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pNumero, int pValor, string pCodigoProveedor, string pProveedor, DateTime pFechaRecarga, string username, string password)
	{
		return base.Channel.RealizarRecargaAsync (pIdEstacion, pFechaInicioTurno, pIdIslero, pIdCorte, pNumero, pValor, pCodigoProveedor, pProveedor, pFechaRecarga, username, password);
	}

	public RespuestaConsultaOperadores ConsultarOperadoresDePaquetes ()
	{
		return base.Channel.ConsultarOperadoresDePaquetes ();
	}

	public Task<RespuestaConsultaOperadores> ConsultarOperadoresDePaquetesAsync ()
	{
		return base.Channel.ConsultarOperadoresDePaquetesAsync ();
	}

	public RespuestaConsultaCategorias ConsultarCategoriasPorOperador (string pCodigoProveedor)
	{
		return base.Channel.ConsultarCategoriasPorOperador (pCodigoProveedor);
	}

	public Task<RespuestaConsultaCategorias> ConsultarCategoriasPorOperadorAsync (string pCodigoProveedor)
	{
		return base.Channel.ConsultarCategoriasPorOperadorAsync (pCodigoProveedor);
	}

	public RespuestaConsultaPaquetes ConsultarPaquetesPorCategoria (string pCodigoCategoria)
	{
		return base.Channel.ConsultarPaquetesPorCategoria (pCodigoCategoria);
	}

	public Task<RespuestaConsultaPaquetes> ConsultarPaquetesPorCategoriaAsync (string pCodigoCategoria)
	{
		return base.Channel.ConsultarPaquetesPorCategoriaAsync (pCodigoCategoria);
	}

	public RespuestaRecarga ComprarPaquete (int pIdEstacion, DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pCodigoProveedor, string pProveedor, string pCodigoCategoria, string pCategoria, string pCodigoPaquete, string pPaquete, string pNumero, string pSku, string pValor, DateTime pFechaCompra, string username, string password)
	{
		return base.Channel.ComprarPaquete (pIdEstacion, pFechaInicioTurno, pIdIslero, pIdCorte, pCodigoProveedor, pProveedor, pCodigoCategoria, pCategoria, pCodigoPaquete, pPaquete, pNumero, pSku, pValor, pFechaCompra, username, password);
	}

	public Task<RespuestaRecarga> ComprarPaqueteAsync (int pIdEstacion, DateTime pFechaInicioTurno, int pIdIslero, int pIdCorte, string pCodigoProveedor, string pProveedor, string pCodigoCategoria, string pCategoria, string pCodigoPaquete, string pPaquete, string pNumero, string pSku, string pValor, DateTime pFechaCompra, string username, string password)
	{
		return base.Channel.ComprarPaqueteAsync (pIdEstacion, pFechaInicioTurno, pIdIslero, pIdCorte, pCodigoProveedor, pProveedor, pCodigoCategoria, pCategoria, pCodigoPaquete, pPaquete, pNumero, pSku, pValor, pFechaCompra, username, password);
	}
}
