namespace MovieCollectionManager
{
    partial class MovieListForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lbMovies;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbMovies = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbMovies
            // 
            this.lbMovies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMovies.IntegralHeight = false;
            this.lbMovies.Name = "lbMovies";
            this.lbMovies.SelectedIndexChanged += new System.EventHandler(this.lbMovies_SelectedIndexChanged);
            // 
            // MovieListForm
            // 
            this.ClientSize = new System.Drawing.Size(240, 500);
            this.Controls.Add(this.lbMovies);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MovieListForm";
            this.ControlBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.MovieListForm_Load);
            this.LocationChanged += new System.EventHandler(this.MovieListForm_LocationChanged);
            this.ResumeLayout(false);

        }
    }
}
