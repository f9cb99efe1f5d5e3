/*
 * Opens a PDF, places an 18 by 18 text note with the Note icon on its first page, and saves the
 * result only when modify permission is granted and edits are accepted. The input and output paths
 * come from looked-up defaults unless command-line arguments replace them.
 */
using System;



using System.Runtime.CompilerServices;


using System.IO;

using Datalogics.PDFL;

using CreateTextAnnotation;




namespace CreateTextAnnotationSample

{
    class TextAnnotationSample

    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Run(string[] args)

        {

            using (Library library = new Library())

            {

                Console.WriteLine(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21370));



                Rect size = new Rect(0.0, 0.0, 18.0, 18.0);


                string inFilepath = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21422);
                string outFilepath = EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21502);



                // One argument replaces only the input path; a second argument also replaces the
                // output path.
                if (args.Length >= 1)

                    inFilepath = args[0];





                if (args.Length > 1)

                    outFilepath = args[1];







                Console.WriteLine(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21560) + inFilepath + EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21616) + outFilepath);

                DotNETViewerComponent.ZentanorPDFDocument document = new DotNETViewerComponent.ZentanorPDFDocument(File.OpenRead(inFilepath));


                Page page = document.GetPage(0);

                Rect cropBox = page.CropBox;

                // Moves the origin to 0.666 of the crop box in each direction. For example, with a
                // crop box at 0,0 sized 612 by 792, the note spans 407.592 to 425.592 across and
                // 527.472 to 545.472 up.
                Matrix m =new Matrix().
                    Translate(cropBox.LLx + 0.666 * cropBox.Width, cropBox.LLy + 0.666 * cropBox.Height);

                TextAnnotation annotation = new TextAnnotation(document, page, size.Transform(m), EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(21650));



                annotation.Color = new Color(0.875, 0.5, 0.75);

                annotation.Icon = TextIcon.Note;







                // If either check fails, nothing is saved and no message is printed.
                if (document.PermRequest(PermissionRequestOperation.Modify) && document.AcceptEdit)

                    document.Save(SaveFlags.Full | SaveFlags.Incremental, outFilepath);

            }

        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public TextAnnotationSample()

        {

            MrIsxht7E1OaQ8eH4VF.Wtt10TtPQrykupIK7Yn.pXcpi8yz4Ogd7();

        }

    }
}
