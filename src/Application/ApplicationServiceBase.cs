/*
 * Empty abstract base for application services; it only supplies the IApplicationService marker.
 */
namespace Evvalor.Frame.Kernel.Application
{
    public abstract class ApplicationServiceBase:IApplicationService
    {
    }
}
