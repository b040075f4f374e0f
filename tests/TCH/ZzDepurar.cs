using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Xunit;
namespace Dalrazo.Tests.TCH {
public class ZzDepurar {
  [Fact] public void Depurar() {
    HttpContext.Current = new HttpContext(new SimpleWorkerRequest("/", Path.GetTempPath(), "", "", TextWriter.Null));
    try { Dalrazo.Api.UtilidadesBd.Ejecutar(Tch.Conexion(), t => Dalrazo.Api.Bd.Param_pkg.DAME_PARAM(t, "TCH_GEOLOCALIZACION_API_KEY")); }
    catch (Exception e) { throw new Exception(e.ToString() + "\nINNER " + e.InnerException); }
  }
}}
