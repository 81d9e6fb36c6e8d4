// Stand-in for the script host's plug-in interface. The script host that loads plug-ins is not
// part of this project; this empty interface only lets クッキー compile and run here.
namespace Produire
{
    public interface IProduireClass
    {
    }
}
