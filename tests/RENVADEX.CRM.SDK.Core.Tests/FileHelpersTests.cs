/*
 * Tests the FileHelpers extensions on files made in a per-test temporary folder: assemblies
 * compiled at run time with CodeDom, zips built with Ionic.Zip, and plain text files. xUnit
 * creates a new instance for each test, so the constructor creates a fresh folder and Dispose
 * deletes it with everything in it. The tests cover finding export metadata in a dll or zip, MD5
 * checksums, assembly version and identity, unzipping (including refusing entries that leave the
 * folder) and listing files by pattern.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Microsoft.CSharp;
using Xunit;

namespace RENVADEX.CRM.SDK.Core.Tests
{
    public class FileHelpersTests : IDisposable
    {
        // Only PingHandler is a public class with both attributes.
        private const string PluginSource = @"
using System.ComponentModel.Composition;
[assembly: System.Reflection.AssemblyFileVersion(""1.2.3.4"")]
namespace Plug
{
    [Export(typeof(object)), ExportMetadata(""MessageType"", ""Ping"")] public class PingHandler { }
    [Export] public class OnlyExport { }
    [ExportMetadata(""MessageType"", ""None"")] public class OnlyMetadata { }
    [Export, ExportMetadata(""MessageType"", ""Hidden"")] internal class HiddenHandler { }
}";

        /// <summary>
        /// A public exported class with Main, so it can be compiled as an exe; this shows that exe
        /// files inside a zip are searched too.
        /// </summary>
        private const string ToolSource = @"
using System.ComponentModel.Composition;
namespace Tool
{
    [Export, ExportMetadata(""MessageType"", ""Tool"")] public class ToolHandler { public static void Main() { } }
}";

        /// <summary>
        /// A new Guid per instance, so no two tests share files.
        /// </summary>
        private readonly string _Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public FileHelpersTests()
        {
            Directory.CreateDirectory(_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(_Dir, true);
        }

        [Fact]
        public void ExportTypeMetadataListsTheExportedClassesOfADllOrOfTheAssembliesInAZip()
        {
            var dll = Compile("Plug.dll", PluginSource);
            var tool = Compile("Tool.exe", ToolSource);

            var fromDll = dll.GetExportTypeMetadata();

            // Single, because each of the other three classes lacks one of the attributes or is
            // internal.
            Assert.Equal("Plug.PingHandler", Assert.Single(fromDll).Type.FullName);
            Assert.Equal(typeof(object), fromDll[0].ExportAttribute.ContractType);
            Assert.Equal("Ping", fromDll[0].ExportMetadataAttribute.Value);

            // The zip starts with a text entry that holds no types and must be passed over.
            var zip = Zip("package.zip", "readme.txt", "read me");
            using (var zipFile = ZipFile.Read(zip.FullName))
            {
                // The dll goes under "lib" and the exe goes at the root, so entries in nested
                // folders are searched as well.
                zipFile.AddFile(dll.FullName, "lib");
                zipFile.AddFile(tool.FullName, "");
                zipFile.Save();
            }
            // With the loose files gone, the metadata can only come from the zip, and only the zip
            // should remain in _Dir at the end.
            dll.Delete();
            tool.Delete();

            var fromZip = zip.GetExportTypeMetadata();

            // The order of the results is not fixed, so the names are sorted before comparing.
            Assert.Equal(new[] {"Plug.PingHandler", "Tool.ToolHandler"}, fromZip.Select(m => m.Type.FullName).OrderBy(n => n));
            // The folder it was extracted into is gone again.
            Assert.Equal(new[] {zip.FullName}, Directory.GetFileSystemEntries(_Dir));
        }

        [Fact]
        public void CheckSumIsTheHexMd5AndTellsApartFilesWhoseMd5BytesAreAllAbove127()
        {
            // Every byte of both digests, for example c5 and f1, is 0x80 or above, and the
            // checksums must still differ.
            var first = Write("first.txt", "18792");
            var second = Write("second.txt", "81235");

            Assert.Equal("c590b9faf2b899f2c4dfe1a6dbd6d98e", first.GetFileCheckSum());
            Assert.Equal("f1f1d6e382f9b7dd80e5e7c782cdcab9", FileHelpers.GetFileCheckSum(File.ReadAllBytes(second.FullName)));
            // Upper-case hex matches the lower-case checksum, so the comparison ignores case.
            Assert.True(first.CheckSumsEqual("C590B9FAF2B899F2C4DFE1A6DBD6D98E"));
            Assert.False(first.CheckSumsEqual(second.GetFileCheckSum()));
        }

        [Fact]
        public void VersionAndIdentityOfAnAssembly()
        {
            Assert.Equal("1.2.3.4", Compile("Plug.dll", PluginSource).GetVersion());
            // A text file has no version, and the call throws a plain Exception.
            Assert.Throws<Exception>(() => Write("readme.txt", "no version").GetVersion());

            var assembly = typeof(FileHelpers).Assembly;
            // Dependencies come back as one string of names separated by ';'.
            Assert.Contains("Microsoft.Xrm.Sdk", assembly.GetDependentAssemblies().Split(';'));
            Assert.Contains("mscorlib", assembly.GetDependentAssemblies().Split(';'));
            // The library gives an empty public key token and culture; mscorlib gives its token as
            // 16 lower-case hex digits.
            Assert.Equal("", assembly.GetPublicKeyToken());
            Assert.Equal("b77a5c561934e089", typeof(object).Assembly.GetPublicKeyToken());
            Assert.Equal("", assembly.GetCulture());
        }

        [Fact]
        public void UnzipExtractsBesideTheZipOverwritingOrIntoANewFolderWithoutTheZip()
        {
            var zip = Zip("package.zip", "a.txt", "new", "sub/b.txt", "b");
            // An existing a.txt with other text shows that extracting beside the zip overwrites
            // it.
            Write("a.txt", "old");

            zip.Unzip();

            Assert.Equal("new", File.ReadAllText(Path.Combine(_Dir, "a.txt")));
            Assert.Equal("b", File.ReadAllText(Path.Combine(_Dir, "sub", "b.txt")));

            var target = Path.Combine(_Dir, "out", "deeper");
            // The target nests two folders that do not exist yet, and both are created.
            zip.Unzip(target);

            // The target holds only the extracted entries, not the zip.
            Assert.Equal(new[] {"a.txt", "b.txt"}, new DirectoryInfo(target).GetFilesRecursive().Select(f => f.Name).OrderBy(n => n));
        }

        [Fact]
        public void UnzipStopsAtAnEntryThatWouldLandOutsideTheFolder()
        {
            Directory.CreateDirectory(Path.Combine(_Dir, "in"));
            // The zip sits in "in", so "../evil.txt" would land directly in _Dir.
            var zip = Zip("in/package.zip", "a.txt", "a", "../evil.txt", "evil");

            Assert.Throws<InvalidDataException>(() => zip.Unzip());
            Assert.False(File.Exists(Path.Combine(_Dir, "evil.txt")));
        }

        [Fact]
        public void FilesMatchedByMoreThanOnePatternAreListedOnce()
        {
            Directory.CreateDirectory(Path.Combine(_Dir, "sub"));
            Write("a.dll", "");
            Write("sub/b.exe", "");
            Write("c.txt", "");

            // a.dll matches both "*.dll" and "a.*" but is listed once; c.txt matches no pattern;
            // sub/b.exe is found through the recursion.
            var files = new DirectoryInfo(_Dir).GetFilesRecursive(new[] {"*.dll", "*.exe", "a.*"});

            Assert.Equal(new[] {"a.dll", "b.exe"}, files.Select(f => f.Name).OrderBy(n => n));
        }

        private FileInfo Compile(string name, string source)
        {
            var path = Path.Combine(_Dir, name);
            using (var provider = new CSharpCodeProvider())
            {
                // References MEF for the Export attributes and writes the output straight to the
                // path in _Dir.
                var parameters = new CompilerParameters(new[] {"System.ComponentModel.Composition.dll"}, path)
                {
                    // Only names ending in ".exe" build an executable, which needs a Main such as
                    // the one in ToolSource.
                    GenerateExecutable = name.EndsWith(".exe")
                };
                var results = provider.CompileAssemblyFromSource(parameters, source);
                // On failure, the compiler's output becomes the assertion message.
                Assert.False(results.Errors.HasErrors, string.Join(Environment.NewLine, results.Output.Cast<string>()));
            }
            return new FileInfo(path);
        }

        private FileInfo Write(string name, string text)
        {
            var path = Path.Combine(_Dir, name);
            File.WriteAllText(path, text);
            return new FileInfo(path);
        }

        /// <summary>
        /// A zip of the given entry names and texts, in pairs.
        /// </summary>
        private FileInfo Zip(string name, params string[] entries)
        {
            var path = Path.Combine(_Dir, name);
            using (var zipFile = new ZipFile())
            {
                // Entries come as name/text pairs; an odd count throws when reading the text after
                // the last name.
                for (var i = 0; i < entries.Length; i += 2)
                    zipFile.AddEntry(entries[i], entries[i + 1]);
                zipFile.Save(path);
            }
            return new FileInfo(path);
        }
    }
}
