/*
 * One grid cell: its row and column, raw value, plain and formatted text, numeric flag and
 * background brush.
 */
using System;
using System.Windows.Media;

namespace GARRETRA.EC.Data {
  public interface IDataCell {
    int Row { get; }
    int Column { get; }
    bool Numeric { get; set; }
    Object Value { get; set; }
    string Text { get; set; }
    string Formatted { get; set; }
    Brush Background { get; set; }
  }
}
