/*
 * Read and Write contracts, each a parameterless call returning bool.
 */
namespace EkipConnect.Models;

public interface IReadable
{
    bool Read();
}

public interface IWritable
{
    bool Write();
}
