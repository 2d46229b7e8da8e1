/*
 * Keeps World items in an in-memory list, and the SerializableCollection overrides for adding,
 * indexing and counting all work on that one list. The byte-array constructor runs the
 * parameterless one first, so the list exists before Deserialize fills it.
 */
using System.Collections.Generic;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class WorldCollection :  SerializableCollection< World >
    {
              protected List<World> WorldList = new List<World>();


        public WorldCollection()
            : base( false )
        {
            
        }

        public WorldCollection( byte[] serializedBytes )
            : this()
        {
            this.Deserialize( serializedBytes );
        }



        public override void Add( World World )
        {
            WorldList.Add( World );
        }
        


     
        

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException from the underlying list.
        /// </summary>
        public override World this[ int index ]
        {
            get
            {
                return WorldList[ index ];
            }
            set
            {
                WorldList[ index ] = value;
            }
        }


        public override int Count
        {
            get
            {
                return WorldList.Count;
            }
        }




        
    }





}
