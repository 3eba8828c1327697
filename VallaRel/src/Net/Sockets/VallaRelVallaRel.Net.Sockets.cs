namespace VallaRel.Net.Sockets
{
}
