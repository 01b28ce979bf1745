/*
 * Project types that pair an OPC package structure with a parsed definition and expose a Guid
 * identifying the project. The base class holds the package and reads its location through it. The
 * game variant wraps an O8GGame and takes its Guid from the game Id, while the set variant wraps
 * an O8SSet and uses its SetId.
 */
namespace O8XEditor
{
    using System;
    using System.IO;

    using O8XEditor.OPC;

    public abstract class OctgnProject
    {
        protected OpcPackageStructure package;

        /// <summary>
        /// DataStorage.GetGameByGuid compares this value when searching the open projects.
        /// </summary>
        public abstract Guid Guid { get; }

        protected OctgnProject(OpcPackageStructure package)
        {
            this.package = package;
        }

        public DirectoryInfo Location
        {
            get
            {
                return this.package.Location;
            }
        }

        public OpcPackageStructure Package
        {
            get
            {
                return this.package;
            }
        }
    }

    public class OctgnGameProject : OctgnProject
    {
        protected O8GGame game;
        protected FileInfo fiGameDefinition;
        protected string gameDefinition;

        public OctgnGameProject(OpcPackageStructure package, O8GGame game, FileInfo fiGameDefinition)
            : base(package)
        {
            this.game = game;
            this.fiGameDefinition = fiGameDefinition;
            // Only the file name, without its folder, is kept alongside the full FileInfo.
            this.gameDefinition = fiGameDefinition.Name;
        }

        public override Guid Guid
        {
            get
            {
                return this.game.Id;
            }
        }

        public O8GGame Game
        {
            get
            {
                return this.game;
            }
        }

        /// <summary>
        /// ImageChooser.ChangeImage uses this file as the source when looking up and replacing
        /// related images.
        /// </summary>
        public FileInfo GameDefinitionFile
        {
            get
            {
                return this.fiGameDefinition;
            }
        }
    }

    public class OctgnSetProject : OctgnProject
    {
        protected O8SSet set;
        protected FileInfo fiSetDefinition;
        protected string setDefinition;

        public OctgnSetProject(OpcPackageStructure package, O8SSet set, FileInfo fiSetDefinition)
            : base(package)
        {
            this.set = set;
            this.fiSetDefinition = fiSetDefinition;
            // As for games, only the set definition's file name is stored here.
            this.setDefinition = fiSetDefinition.Name;
        }

        public override Guid Guid
        {
            get
            {
                return this.set.SetId;
            }
        }

        public O8SSet Set
        {
            get
            {
                return this.set;
            }
        }

        public FileInfo SetDefinitionFile
        {
            get
            {
                return this.fiSetDefinition;
            }
        }
    }
}
