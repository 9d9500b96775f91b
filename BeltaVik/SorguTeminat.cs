/*
 * Instances nest through Data, a list of the same type, to form a tree; Data stays null on a node
 * until a list is assigned.
 */
using System.Collections.Generic;

namespace BeltaVik
{
    public class SorguTeminat
    {
        public SorguTeminat()
        {
        }

        public int Tipi { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
        public bool Aktif { get; set; }
        public List<SorguTeminat> Data { get; set; }
    }
}
