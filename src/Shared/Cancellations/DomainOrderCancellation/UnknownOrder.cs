/*
 * Row with an integer key that stores Headers, Context and Path as text, plus a [Timestamp] row
 * version.
 */
using System.ComponentModel.DataAnnotations;

namespace WebHookServer.Model;

public class UnknownOrder
{
    [Key]
    public int Id { get; set; }
    public string Headers { get; set; }
    public string Context { get; set; }
    public string Path { get; set; }
    [Timestamp]
    public byte[] Timestamp { get; set; }

}
