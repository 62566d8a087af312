/*
 * Declares an assembly-wide Hashtable slot outside any namespace, and an enum that sorts web
 * service exceptions by kind.
 */
using System ;
using System.Web;


using System.Collections;

using System.Windows.Forms;

using System.Web.Services;


using DormeVan;
using DormeVan.WinSysMng;

using DormeVan.SystemFrameworks;

internal class ModuleCache
{
    /// <summary>
    /// This static reference field stays null until some code assigns it.
    /// </summary>
    internal static Hashtable Items;
}

namespace DormeVan.WinSysMng
{
    /// <summary>
    /// Members count up from 0, so None is 4 and default(WebServicesExceptionType) is
    /// WebExceptionFirstUse.
    /// </summary>
    public enum WebServicesExceptionType :  int {
        WebExceptionFirstUse = 0 ,  //System.Net.WebException, System.Web.Services.Protocols.SoapException
        WebException ,              //System.Net.WebException
        SoapException ,             //System.Web.Services.Protocols.SoapException
        Exception ,                 //System.Exception
        None
    }    

}
